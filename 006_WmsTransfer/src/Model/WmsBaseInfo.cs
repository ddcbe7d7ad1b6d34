using System;
using System.Collections.Generic;

namespace WmsTransfer.Model
{
    /// <summary>
    /// Shared product fields; the trailing comments give whether each field is required (是) or
    /// optional (否) when sent to the service.
    /// </summary>
    public class GALREVOPtypeInfo
    {
        public string FullName = "";//	是	类别全名，如“AAA,可乐”
        public string Name = "";//	是	名称	
        public string UserCode = "";//	否	商品编号	
        public string Standard = "";//	否	规格	
        public string Type = "";//	否	类型	
        public string Area = "";//	否	产地	
        public string Comment = "";//	否	备注	
        public string BrandName = "";//	否	品牌	
        public string BarCode = "";//	否	条码	
        public int ProtectDays = 0;//	否	保质期-天	
        public int ProtectDateWarnDays = 0;//	否	保质期预警-天	
        public string ProduceDate = "";//	否	生产日期	
        public string ExpirationDate = "";//	否	有效期	
    }
    /// <summary>
    /// Unit is required on add. Unit1Value and Unit2Value are conversion rates from the secondary
    /// units to the base unit.
    /// </summary>
    public class GALREVOAddPtypeModel : GALREVOPtypeInfo
    {
        public decimal Preprice1 = 0;//	否	价格1	
        public decimal Preprice2 = 0;//	否	价格2	
        public decimal Preprice3 = 0;//	否	价格3	
        public decimal Preprice4 = 0;//	否	价格4	
        public decimal Preprice5 = 0;//	否	价格5	
        public decimal Preprice6 = 0;//	否	价格6	
        public decimal Preprice7 = 0;//	否	价格7	
        public decimal Preprice8 = 0;//	否	价格8	
        public decimal Preprice9 = 0;//	否	价格9	
        public decimal Preprice10 = 0;//	否	价格10	
        public decimal Preprice11 = 0;//	否	价格11	
        public decimal RecpriceBase = 0;//	否	零售基准价	
        public string Unit = "";//	是	单位	
        public string ParTypeId = "";//	否	父商品Id	
        public decimal Weight = 0;//	否	重量	
        public string BatchNo = "";//	否	批次 个款号	
        
        public string Unit1 = "";// 副单位1 name	
        public int Unit1Value = 0;// 副单位1 换算值  
        public string Unit2 = "";// 副单位2 name 
        public int Unit2Value = 0;// 副单位2 换算值  

        public decimal Price = 0;
        public decimal IniQty = 0; // 初始数量
        public string Feature1 = ""; //属性1
        public string Feature2 = ""; //属性2
        /// <summary>
        /// Redeclares the inherited BarCode field, hiding it; code typed as GALREVOPtypeInfo reads the
        /// base field, which stays empty.
        /// </summary>
        public string BarCode = "";//	否	条码	
        public string XCode = "";// 助记码
    }
    public class GALREVOModifyPtypeModel : GALREVOPtypeInfo
    {
        /// <summary>
        /// PtypeId selects the product to modify and must be set; 0 is the default.
        /// </summary>
        public UInt64 PtypeId = 0;//	是	商品Id	
        public List<UnitPriceModel> UnitPrices = new List<UnitPriceModel>();//副单位	
    }
    public class UnitPriceModel
    {
        public UInt64 UnitId = 0;//	是	副单位Id： 调用添加商品接口返回unnitprices，如删除副单位且主单位不被删除则保留保护副单位ID，如把主单位删除则该位返回为空。
        /// <summary>
        /// UCode 0 marks the base unit with no ConvRate; a negative value deletes the secondary
        /// unit only when UnitId also matches.
        /// </summary>
        public int UCode = 1;//	是	副单位编号 ：可以为空，当UCode等于0的时候则为本位，ConvRate也为空，  等于负数时是要删除该副单位（参数unitid也要检验是否正确，否则不删除）
        public decimal Preprice1 = 0;//	否	价格1	
        public decimal Preprice2 = 0;//	否	价格2	
        public decimal Preprice3 = 0;//	否	价格3	
        public decimal Preprice4 = 0;//	否	价格4	
        public decimal Preprice5 = 0;//	否	价格5	
        public decimal Preprice6 = 0;//	否	价格6	
        public decimal Preprice7 = 0;//	否	价格7	
        public decimal Preprice8 = 0;//	否	价格8	
        public decimal Preprice9 = 0;//	否	价格9	
        public decimal Preprice10 = 0;//	否	价格10	
        public decimal Weight = 0;//	否	重量	

    }



    public class GALREVOBtypeInfo
    {
        public string UserCode = "";//	否	供应商编号 	
        public string FullName = "";//	是	供应商全名	
        public string Name = "";//	是	供应商名	
        public string Area = "";//	否	地区	
        public string Postcode = "";//	否	邮编	
        public string TelAndAddress = "";//	否	电话地址	
        public string Person = "";//	否	联系人	
        public string TaxNumber = "";//	否	纳税人识别号	
        public string Bank = "";//	否	开户银行	
        public string Bankaccount = "";//	否	银行账号	
        public string Comment = "";//	否	备注	
        public string Fax = "";//	否	传真	
        public bool IsStop = false;//	否	是否停用	
        public string NamePy = "";//	否	助记码	
        public string Email = "";//	否	Email	
        public string Phone = "";//	否	电话	
        public int ChangeDay = 0;//	否	返点天数	
        public decimal ChangeRate = 0;//	否	返点比率	
        /// <summary>
        /// Category 0 supplier, 1 customer, 3 direct-run shop, 4 distributor.
        /// </summary>
        public int BCategory = 0;//	否	供应商类别:  0 供应商；1 客户； 3直营店；  4 配送商(仅适用于UD3018或以上版本)	
        /// <summary>
        /// Defaults to the time the object was built, so the modified time is always sent even when
        /// left unset.
        /// </summary>
        public DateTime ModifiedTime = DateTime.Now;//	是	修改时间	
        public decimal Tax = 0;//	否	付款折扣	
        public decimal Salediscount = 0;//	否	最大销售折扣	
        public decimal Buydiscount = 0;//	否	最大采购折扣	
        public int PaymentDays = 0;//	否	计算期间	
        public bool IsFreight = false;//	否	是否结算运费	
        public string Alias = "";//	否	客户简称	
        public GALREVODeliveryinfo Deliveryinfo = new GALREVODeliveryinfo();//	否	送货信息	
    }
    public class GALREVOModifyBtypeModel : GALREVOBtypeInfo
    {
        public UInt64 Id = 0;//	是	供应商ID	
        /// <summary>
        /// Defaults to true; must be set to false for the partner to be treated as a customer.
        /// </summary>
        public bool IsSys = true;//	否	是否为系统供应商   不填，就都为系统供应商  需要是客户，传false    
        public UInt64 Deliveryinfoid = 0;
    }


    public class GALREVOAddSkuModel
    {
        public UInt64 PTypeId = 0;// 商品ID
        public string PtypeName = "";//	是	商品名称，与系统中添加的商品名相同，不要改动。
        public UInt64 SkuId = 0;// Sku ID
        public string Prop1name = "";// 值
        public string Prop2name = "";// 值
        /// <summary>
        /// -2, -1 and 0 pick the built-in large, medium and small units; any other number is a
        /// user-defined unit that must already exist on the product.
        /// </summary>
        public int unit = 0;// 单位（-2：	66065 大包/盒；-1：66066 中包/件；0：66067 小包/个；数字：用户自定义单位，请同时填写具体商品主技术添加的自定义单位）	
        public string barcode = "";// 条码
        public string xcode = "";// 助记码
    }
    /// <summary>
    /// Field names are lower-case here while GALREVOAddSkuModel mixes cases, so serialised key names
    /// differ between the two.
    /// </summary>
    public class GALREVOModifySkuModel
    {
        public UInt64 ptypeid = 0;// 商品ID
        public UInt64 skuid = 0;// Sku ID
        public int unit = 0;// 单位（-2：	66065 大包/盒；-1：66066 中包/件；0：66067 小包/个；数字：用户自定义单位，请同时填写具体商品主技术添加的自定义单位）	
        public string barcode = "";// 条码
        public string xcode = "";// 助记码
    }
}
