/*
 * Links an ERP database to a WMS web service. It maps ERP rows for goods, partners, employees and
 * warehouses into request models and sends them through WmsAPI.Request, uploads stock-in and
 * stock-out bills built from a stored-procedure result, and reads WMS bill states and tasks back
 * into ERP grid rows. Most service calls store the raw reply in the per-thread FuncResult, so a
 * caller that needs more than the return value reads it on the same thread right after the call.
 * Upload runs Web_GetWmsUploadBillData, drops bills with unmapped ids, groups the remaining rows
 * into inbound and outbound models with GetGALREVOBillList, and flags accepted bills in orderindex
 * or billindex. Sync matches downloaded WMS lines to grid rows by billtype, billnumberid and
 * detailid. It writes the WMS bill code back with UpdateBillIndex, and ConvertBillType keeps
 * outbound types consistent in both directions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Galbenia.Web.Script;
using System.Data;
namespace WmsTransfer
{
    using Model;
    using BaseSetting;
    using System.Runtime.CompilerServices;
    using WmsTransfer.Bill;
    using WmsTransfer.WmsInterface;    //调用wms接口层类库
    /// <summary>
    /// A static class with no instance state. The only value shared between its methods is
    /// FuncResult, which holds the last service reply on the current thread; everything else
    /// arrives through parameters and the DbHelper.
    /// </summary>
    public static class WmsUtils
    {
        /// <summary>
        /// 用于函数的返回结果
        /// </summary>
        [field: ThreadStatic]
        public static IHashObject FuncResult { get; set; }
        #region 单据基础信息同步

        /// <summary>
        /// 绑定对接wms系统
        /// </summary>
        /// <param name="CompanyName">公司名称</param>
        /// <param name="Password">密码</param>
        /// <param name="UserId">账号</param>
        /// <returns>是否成功绑定</returns>
        public static IHashObject ProductBind(string CompanyName, string Password, string UserId, DbHelper db)
        {
            // The bind request carries only the three credentials. The db argument is passed on to
            // WmsAPI.Request and is also used below to store the reply, but only when it is not
            // null.
            IHashObject param = new HashObject();
            param["CompanyName"] = CompanyName;//公司编码
            param["UserId"] = UserId;//erp用户名
            param["Password"] = Password;

            // FuncResult is kept per thread, so a background upload does not overwrite it. It
            // should be read right after the call that set it.
            FuncResult = WmsAPI.Request(param, MethodName.Bind, db);

            // The caller gets a small object holding only code and message: 1 on success, -1 on
            // error. The full service reply, including the tokens, stays in FuncResult.
            IHashObject result = new HashObject();

            // The iserror flag in the reply decides the branch. A reply that lacks the flag reads
            // as false, so it is handled as a successful bind.
            if (FuncResult.GetValue<bool>("iserror", false))
            {
                //错误
                result["code"] = -1;
                // On error the service text is passed through unchanged, and no sysdata row is
                // touched.
                result["message"] = FuncResult.GetValue<string>("message");
            }
            else
            {
                //绑定成功。
                if (db != null)
                {
                    // All nine statements are appended to one batch and run in a single
                    // ExecuteNonQuerySQL call. Each value goes through SqlText, so a quote is
                    // doubled inside the literal; for example ab'c is written as 'ab''c'. The
                    // statements only update existing sysdata rows with these SubName values and
                    // insert nothing when a row is missing.
                    StringBuilder stb = new StringBuilder();
                    stb.AppendLine(string.Format(" UPDATE dbo.sysdata SET SubValue='{0}' WHERE SubName = 'wms_CompanyName'", SqlText(CompanyName)));
                    stb.AppendLine(string.Format(" UPDATE dbo.sysdata SET SubValue='{0}' WHERE SubName = 'wms_UserName'", SqlText(UserId)));
                    stb.AppendLine(string.Format(" UPDATE dbo.sysdata SET SubValue='{0}' WHERE SubName = 'wms_Password'", SqlText(Password)));
                    // The app key, both tokens and both lifetimes are taken from the bind reply,
                    // not from the caller's arguments.
                    stb.AppendLine(string.Format(" UPDATE dbo.sysdata SET SubValue='{0}' WHERE SubName = 'wms_appkey'", SqlText(FuncResult.GetValue<string>("appkey"))));
                    stb.AppendLine(string.Format(" UPDATE dbo.sysdata SET SubValue='{0}' WHERE SubName = 'wms_authtoken'", SqlText(FuncResult.GetValue<string>("auth_token"))));
                    stb.AppendLine(string.Format(" UPDATE dbo.sysdata SET SubValue='{0}' WHERE SubName = 'wms_refreshtoken'", SqlText(FuncResult.GetValue<string>("refresh_token"))));
                    stb.AppendLine(string.Format(" UPDATE dbo.sysdata SET SubValue='{0}' WHERE SubName = 'wms_expiresin'", SqlText(FuncResult.GetValue<string>("expires_in"))));
                    stb.AppendLine(string.Format(" UPDATE dbo.sysdata SET SubValue='{0}' WHERE SubName = 'wms_reexpiresin'", SqlText(FuncResult.GetValue<string>("re_expires_in"))));
                    // The stored expiry date is the current time plus expires_in seconds, cut to a
                    // short date string, so the time of day is dropped. For example, an expires_in
                    // of 7200 read at 23:00 stores the next day's date. ToShortDateString uses the
                    // current culture's format.
                    stb.AppendLine(string.Format("  UPDATE dbo.sysdata SET SubValue='{0}' WHERE SubName = 'wms_expiresdate'", DateTime.Now.AddSeconds(FuncResult.GetValue<double>("expires_in")).ToShortDateString()));
                    db.ExecuteNonQuerySQL(stb.ToString());
                }

                // Code 1 is returned even when db is null and nothing was stored.
                result["code"] = 1;
                result["message"] = "绑定成功";
            }

            return result;
        }

        /// <summary>
        /// 登录函数，返回加密串
        /// </summary>
        /// <param name="par"></param>
        /// <returns></returns>
        public static string Login(IHashObject par)
        {
            // The four fields are joined as a query string, and each missing key becomes an empty
            // string. For example, a par holding only CompanyName=A gives
            // "CompanyName=A&UserName=&Password=&Source=" before it is passed to
            // AppUtils.RSAEncrypt.
            string encryptedLogin = AppUtils.RSAEncrypt(string.Format("CompanyName={0}&UserName={1}&Password={2}&Source={3}", par.GetValue<string>("CompanyName", ""),
                par.GetValue<string>("UserName", ""),
                par.GetValue<string>("Password", ""),
                par.GetValue<string>("Source", "")));

            // The returned value is computed by AppUtils.SHA256Encrypt over the current local time
            // to the second (24-hour format), the encrypted login string and AppBaseInfo.AppKey,
            // joined in that order. The timestamp is not returned, and the result changes from one
            // second to the next.
            return AppUtils.SHA256Encrypt(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + encryptedLogin + AppBaseInfo.AppKey);
        }

        /// <summary>
        /// 查询货品信息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="helper"></param>
        /// <returns></returns>
        public static IHashObjectList PtypeQuery(IHashObject data, DbHelper helper)
        {
            // The caller's data goes to the service unchanged. The result list is returned, or
            // null when Request returned null; the full reply remains in FuncResult.
            FuncResult = WmsAPI.Request(data, MethodName.PtypeQuery, helper);
            return FuncResult != null ? FuncResult.GetValue<IHashObjectList>("result") : null;
        }

        /// <summary>
        /// 货品信息同步
        /// </summary>
        /// <param name="data">需要同步的货品信息</param>
        /// <param name="db"></param>
        /// <returns></returns>
        public static IHashObjectList PtypeSync(IHashObjectList data, DbHelper db)
        {
            // Each input row becomes one add model, read by lowercase keys. A missing string
            // becomes "" and a missing price becomes 0, so a row without presaleprice3 sends 0 for
            // that price rather than leaving it out.
            IList<GALREVOAddPtypeModel> list = new List<GALREVOAddPtypeModel>();
            foreach (IHashObject row in data)
            {
                GALREVOAddPtypeModel model = new GALREVOAddPtypeModel();
                model.UserCode = row.GetValue<string>("usercode", "");
                model.FullName = row.GetValue<string>("fullname", "");
                // Name is always copied from FullName. A "name" key in the row, if present, is not
                // read.
                model.Name = model.FullName;
                model.Standard = row.GetValue<string>("standard", "");
                model.Type = row.GetValue<string>("type", "");
                model.Area = row.GetValue<string>("area", "");
                model.Unit = row.GetValue<string>("unit", "");
                // The ten preset prices map one to one: presaleprice1 to Preprice1, and so on up
                // to presaleprice10 to Preprice10.
                model.Preprice1 = row.GetValue<decimal>("presaleprice1", 0);
                model.Preprice2 = row.GetValue<decimal>("presaleprice2", 0);
                model.Preprice3 = row.GetValue<decimal>("presaleprice3", 0);
                model.Preprice4 = row.GetValue<decimal>("presaleprice4", 0);
                model.Preprice5 = row.GetValue<decimal>("presaleprice5", 0);
                model.Preprice6 = row.GetValue<decimal>("presaleprice6", 0);
                model.Preprice7 = row.GetValue<decimal>("presaleprice7", 0);
                model.Preprice8 = row.GetValue<decimal>("presaleprice8", 0);
                model.Preprice9 = row.GetValue<decimal>("presaleprice9", 0);
                model.Preprice10 = row.GetValue<decimal>("presaleprice10", 0);
                model.Comment = row.GetValue<string>("comment",""); 
                model.BrandName = row.GetValue<string>("brandname", "");
                model.BarCode = row.GetValue<string>("barcode", "");
                list.Add(model);
            }
            // The whole list goes in one request under the syncdata key. An empty data list still
            // sends a request carrying an empty list.
            IHashObject p = new HashObject();
            p["syncdata"] = list;

            FuncResult = WmsAPI.Request(p, MethodName.PtypeSync, db);
            // The return value is always null. The service's answer is only available through
            // FuncResult.
            return null;
        }

        /// <summary>
        /// sku信息同步
        /// </summary>
        /// <param name="data">需要同步的sku信息</param>
        /// <param name="db"></param>
        /// <returns></returns>
        public static IHashObjectList PtypeSkuSync(IHashObjectList data, DbHelper db)
        {
            // Each row yields one SKU model. Only ptypeid, ptypename and prop1name come from the
            // row, and they are read without defaults.
            IList<GALREVOAddSkuModel> list = new List<GALREVOAddSkuModel>();
            foreach (IHashObject row in data)
            {
                GALREVOAddSkuModel model = new GALREVOAddSkuModel();
                model.PTypeId = row.GetValue<ulong>("ptypeid");
                model.PtypeName = row.GetValue<string>("ptypename");
                // SkuId 0, unit 1, and empty second property, barcode and xcode are the same fixed
                // values for every row.
                model.SkuId = 0;
                model.unit = 1;
                model.Prop1name = row.GetValue<string>("prop1name");
                model.Prop2name = "";
                model.barcode = "";
                model.xcode = "";
                list.Add(model);
            }
            IHashObject p = new HashObject();
            p["syncdata"] = list;

            // As in the other sync methods, the reply is left in FuncResult and the method returns
            // null.
            FuncResult = WmsAPI.Request(p, MethodName.SkuSync, db);
            return null;
        }

        /// <summary>
        /// 修改货品信息
        /// </summary>
        /// <param name="data">需要修改货品信息</param>
        /// <param name="db"></param>
        /// <returns></returns>
        public static IHashObjectList PtypeModify(IHashObject data, DbHelper db)
        {
            // A single goods record is wrapped in a one-element list, so syncdata has the same
            // list shape as in PtypeSync.
            IList<GALREVOModifyPtypeModel> list = new List<GALREVOModifyPtypeModel>();
            GALREVOModifyPtypeModel model = new GALREVOModifyPtypeModel();
            model.UserCode = data.GetValue<string>("usercode", "");
            model.FullName = data.GetValue<string>("fullname", "");
            model.Name = model.FullName;
            model.Standard = data.GetValue<string>("standard", "");
            model.Type = data.GetValue<string>("type", "");
            model.Area = data.GetValue<string>("area", "");
            // The WMS goods id is read from the "id" key. When it is missing, 0 is sent.
            model.PtypeId = data.GetValue<ulong>("id", 0);
            model.Comment = data.GetValue<string>("comment", "");
            model.BrandName = data.GetValue<string>("brandname", "");
            model.BarCode = data.GetValue<string>("barcode", "");
            // Prices go into a single UnitPriceModel with UnitId 1, not onto the goods model as in
            // PtypeSync. The same ten presaleprice keys are read, with 0 as the default.
            List<UnitPriceModel> unitPrices = new List<UnitPriceModel>();
            UnitPriceModel sku = new UnitPriceModel();
            sku.UnitId = 1;//单位暂时不同步
            sku.Preprice1 = data.GetValue<decimal>("presaleprice1", 0);
            sku.Preprice2 = data.GetValue<decimal>("presaleprice2", 0);
            sku.Preprice3 = data.GetValue<decimal>("presaleprice3", 0);
            sku.Preprice4 = data.GetValue<decimal>("presaleprice4", 0);
            sku.Preprice5 = data.GetValue<decimal>("presaleprice5", 0);
            sku.Preprice6 = data.GetValue<decimal>("presaleprice6", 0);
            sku.Preprice7 = data.GetValue<decimal>("presaleprice7", 0);
            sku.Preprice8 = data.GetValue<decimal>("presaleprice8", 0);
            sku.Preprice9 = data.GetValue<decimal>("presaleprice9", 0);
            sku.Preprice10 = data.GetValue<decimal>("presaleprice10", 0);
            unitPrices.Add(sku);
            model.UnitPrices = unitPrices;
            list.Add(model);

            IHashObject p = new HashObject();
            p["syncdata"] = list;
            // The reply is left in FuncResult and the method returns null.
            FuncResult = WmsAPI.Request(p, MethodName.PtypeModify, db);
            return null;
        }

        /// <summary>
        /// 根据Ptypeids查询sku信息
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        public static IHashObjectList SKUQuery(IHashObject para)
        {
            return FuncResult != null ? FuncResult.GetValue<IHashObjectList>("result") : null;
        }

        /// <summary>
        /// 查询往来单位信息
        /// </summary>
        public static IHashObjectList BtypeQuery(DbHelper helper)
        {
            // The request is sent with null parameters, so it applies no filter. The result list,
            // or null, is returned.
            FuncResult = WmsAPI.Request(null, MethodName.BtypeQuery, helper);
            return FuncResult != null ? FuncResult.GetValue<IHashObjectList>("result") : null;
        }

        /// <summary>
        /// 往来单位信息同步
        /// </summary>
        /// <param name="data">需要往来单位信息</param>
        /// <param name="db"></param>
        /// <returns></returns>
        public static IHashObjectList BtypeSync(IHashObjectList data, DbHelper db)
        {
            // One partner model is built per row. Unlike goods, Name is read from its own "name"
            // key rather than copied from FullName. Every missing field becomes "".
            IList<GALREVOBtypeInfo> list = new List<GALREVOBtypeInfo>();
            foreach (IHashObject row in data)
            {
                GALREVOBtypeInfo model = new GALREVOBtypeInfo();
                model.UserCode = row.GetValue<string>("usercode", "");
                model.FullName = row.GetValue<string>("fullname", "");
                model.Name = row.GetValue<string>("name", "");
                model.Area = row.GetValue<string>("area", "");
                model.Postcode = row.GetValue<string>("postcode", "");
                model.TelAndAddress = row.GetValue<string>("telandaddress", "");
                model.Person = row.GetValue<string>("person", "");
                model.TaxNumber = row.GetValue<string>("taxnumber", "");
                model.Bank = row.GetValue<string>("bank", "");
                model.Bankaccount = row.GetValue<string>("bankaccount", "");
                model.Comment = row.GetValue<string>("comment", "");
                model.Fax = row.GetValue<string>("fax", "");
                model.NamePy = row.GetValue<string>("namepy", "");
                model.Email = row.GetValue<string>("email", "");
                model.Phone = row.GetValue<string>("phone", "");

                list.Add(model);
            }
            IHashObject p = new HashObject();
            // The list is sent in one call, and the reply is kept in FuncResult.
            p["syncdata"] = list;
            FuncResult = WmsAPI.Request(p, MethodName.BtypeSync, db);
            return null;
        }

        /// <summary>
        /// 修改往来单位信息
        /// </summary>
        /// <param name="data">需要往来单位信息</param>
        /// <param name="db"></param>
        /// <returns></returns>
        public static IHashObjectList BtypeModify(IHashObject data, DbHelper db)
        {
            // Unlike PtypeModify and KtypeModify, this single model goes into syncdata directly,
            // without being wrapped in a list.
            GALREVOModifyBtypeModel model = new GALREVOModifyBtypeModel();
            model.UserCode = data.GetValue<string>("usercode", "");
            model.FullName = data.GetValue<string>("fullname", "");
            model.Name = data.GetValue<string>("name", "");
            model.Area = data.GetValue<string>("area", "");
            model.Postcode = data.GetValue<string>("postcode", "");
            model.TelAndAddress = data.GetValue<string>("telandaddress", "");
            model.Person = data.GetValue<string>("person", "");
            model.TaxNumber = data.GetValue<string>("taxnumber", "");
            model.Bank = data.GetValue<string>("bank", "");
            model.Bankaccount = data.GetValue<string>("bankaccount", "");
            model.Comment = data.GetValue<string>("comment", "");
            model.Fax = data.GetValue<string>("fax", "");
            model.NamePy = data.GetValue<string>("namepy", "");
            model.Email = data.GetValue<string>("email", "");
            model.Phone = data.GetValue<string>("phone", "");
            // The target partner is selected by "id". When that key is missing, 0 is sent.
            model.Id = data.GetValue<ulong>("id", 0);
            IHashObject p = new HashObject();
            p["syncdata"] = model;

            FuncResult = WmsAPI.Request(p, MethodName.BtypeModify, db);
            return null;
        }

        /// <summary>
        /// 查询业务员信息
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList EtypeQuery(DbHelper helper)
        {
            // The request is sent with null parameters, so no filter applies.
            FuncResult = WmsAPI.Request(null, MethodName.EtypeQuery, helper);
            return FuncResult != null ? FuncResult.GetValue<IHashObjectList>("result") : null;
        }

        /// <summary>
        /// 业务员信息同步
        /// </summary>
        /// <param name="data">需要同步的业务员信息</param>
        /// <param name="db"></param>
        /// <returns></returns>
        public static IHashObjectList EtypeSync(IHashObjectList data, DbHelper db)
        {
            // One employee model is built per row, and the whole list is sent in one request under
            // syncdata.
            IList<GALREVOEtypeInfo> list = new List<GALREVOEtypeInfo>();
            foreach (IHashObject row in data)
            {
                GALREVOEtypeInfo model = new GALREVOEtypeInfo();
                model.UserCode = row.GetValue<string>("usercode", "");
                model.FullName = row.GetValue<string>("fullname", "");
                model.Name = row.GetValue<string>("name", "");
                // The department id is read from the "dtypeid" key and the mobile number from
                // "mob". Callers must supply these key names, not deptid or mobile.
                model.Deptid = row.GetValue<ulong>("dtypeid", 0);
                model.Mobile = row.GetValue<string>("mob", "");
                model.Tel = row.GetValue<string>("tel", "");
                model.Comment = row.GetValue<string>("comment", "");
                model.NamePy = row.GetValue<string>("namepy", "");
                list.Add(model);
            }
            IHashObject p = new HashObject();
            p["syncdata"] = list;
            FuncResult = WmsAPI.Request(p, MethodName.EtypeSync, db);
            return null;
        }

        /// <summary>
        /// 修改业务员信息
        /// </summary>
        /// <param name="data">修改的业务员信息</param>
        /// <param name="db"></param>
        /// <returns></returns>
        public static IHashObject EtypeModify(IHashObject data, DbHelper db)
        {
            // The same field mapping as EtypeSync is used, plus Id from "id". The model is sent
            // unwrapped under syncdata, as in BtypeModify.
            GALREVOModifyEtypeModel model = new GALREVOModifyEtypeModel();
            model.UserCode = data.GetValue<string>("usercode", "");
            model.FullName = data.GetValue<string>("fullname", "");
            model.Name = data.GetValue<string>("name", "");
            model.Deptid = data.GetValue<ulong>("dtypeid", 0);
            model.Mobile = data.GetValue<string>("mob", "");
            model.Tel = data.GetValue<string>("tel", "");
            model.Comment = data.GetValue<string>("comment", "");
            model.NamePy = data.GetValue<string>("namepy", "");
            model.Id = data.GetValue<ulong>("id", 0);
            IHashObject p = new HashObject();
            p["syncdata"] = model;
            FuncResult = WmsAPI.Request(p, MethodName.EtypeModify, db);
            // The return value is always null even though the declared type is IHashObject. The
            // reply is in FuncResult.
            return null;
        }

        /// <summary>
        /// 仓位信息同步
        /// </summary>
        /// <param name="data">需要同步的仓位信息</param>
        /// <param name="db"></param>
        /// <returns></returns>
        public static IHashObjectList KtypeSync(IHashObjectList data, DbHelper db)
        {
            // Warehouse rows map one to one onto GALREVOKtypeInfo, including the address parts
            // from province to phone. Missing values become "".
            IList<GALREVOKtypeInfo> list = new List<GALREVOKtypeInfo>();
            foreach (IHashObject row in data)
            {
                GALREVOKtypeInfo model = new GALREVOKtypeInfo();
                model.UserCode = row.GetValue<string>("usercode", "");
                model.FullName = row.GetValue<string>("fullname", "");
                model.Name = row.GetValue<string>("name", "");
                model.Comment = row.GetValue<string>("comment", "");
                model.province = row.GetValue<string>("province", "");
                model.city = row.GetValue<string>("city", "");
                model.section = row.GetValue<string>("section", "");
                model.address = row.GetValue<string>("address", "");
                model.zip = row.GetValue<string>("zip", "");
                model.contactor = row.GetValue<string>("contactor", "");
                model.phone = row.GetValue<string>("phone", "");
                list.Add(model);
            }
            IHashObject p = new HashObject();
            p["syncdata"] = list;
            // Warehouse data is sent with MethodName.StockSync. The service method names for
            // warehouses are Stock*, not Ktype*.
            FuncResult = WmsAPI.Request(p, MethodName.StockSync, db);
            return null;
        }

        /// <summary>
        /// 修改仓位档案信息
        /// </summary>
        /// <param name="data">位档案信息</param>
        /// <param name="db"></param>
        /// <returns></returns>
        public static IHashObject KtypeModify(IHashObject data, DbHelper db)
        {
            // A single warehouse is wrapped in a one-element list and sent with
            // MethodName.StockModify. Id comes from "id".
            IList<GALREVOModifyKtypeModel> list = new List<GALREVOModifyKtypeModel>();
            GALREVOModifyKtypeModel model = new GALREVOModifyKtypeModel();
            model.UserCode = data.GetValue<string>("usercode", "");
            model.FullName = data.GetValue<string>("fullname", "");
            model.Name = data.GetValue<string>("name", "");
            model.Comment = data.GetValue<string>("comment", "");
            model.province = data.GetValue<string>("province", "");
            model.city = data.GetValue<string>("city", "");
            model.section = data.GetValue<string>("section", "");
            model.address = data.GetValue<string>("address", "");
            model.zip = data.GetValue<string>("zip", "");
            model.contactor = data.GetValue<string>("contactor", "");
            model.phone = data.GetValue<string>("phone", "");
            model.Id = data.GetValue<ulong>("id", 0);
            list.Add(model);
            IHashObject p = new HashObject();
            p["syncdata"] = list;
            FuncResult = WmsAPI.Request(p, MethodName.StockModify, db);
            return null;
        }

        /// <summary>
        /// 查询商品基础信息
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList EShopQuery()
        {
            return null;
        }

        /// <summary>
        /// 查询商品销售列表
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList EShopSaleBillQuery()
        {
            return null;
        }

        /// <summary>
        /// 查询仓库信息
        /// </summary>
        /// <param name="helper"></param>
        /// <returns></returns>
        public static IHashObjectList StockQuery(DbHelper helper)
        {
            // The request is sent with null parameters. The result list, or null, is returned.
            FuncResult = WmsAPI.Request(null, MethodName.StockQuery, helper);
            return FuncResult != null ? FuncResult.GetValue<IHashObjectList>("result") : null;
        }

        /// <summary>
        /// 库存同步
        /// </summary>
        /// <param name="goodsstocksdatalist"></param>
        /// <param name="helper"></param>
        /// <returns></returns>
        public static IHashObjectList GoodsStocksSync(IHashObjectList goodsstocksdatalist, DbHelper helper)
        {
            // One stock line is built per row, for a goods item, warehouse and SKU. Ids, quantity
            // and total default to 0 when missing.
            IList<GALREVOGoodsSkuStocks> list = new List<GALREVOGoodsSkuStocks>();
            foreach (IHashObject row in goodsstocksdatalist)
            {
                GALREVOGoodsSkuStocks model = new GALREVOGoodsSkuStocks();
                model.PTypeId = row.GetValue<ulong>("ptypeid", 0);
                model.KTypeId = row.GetValue<ulong>("ktypeid", 0);
                model.SkuId = row.GetValue<ulong>("skuid", 0);
                model.Qty = row.GetValue<decimal>("qty", 0);
                model.Total = row.GetValue<decimal>("total", 0);
                list.Add(model);
            }


            IHashObject p = new HashObject();
            p["syncdata"] = list;
            FuncResult = WmsAPI.Request(p, MethodName.GoodsStocksSync, helper);
            // Unlike the other sync methods, this one returns the result list from the reply, or
            // null when the reply is null.
            return FuncResult != null ? FuncResult.GetValue<IHashObjectList>("result") : null;
        }

        /// <summary>
        /// 查询往来科目
        /// </summary>
        /// <param name="helper"></param>
        /// <returns></returns>
        public static IHashObjectList ItemsQuery(DbHelper helper)
        {
            // Two lists are merged: the rows from ItemsQuery come first, followed by the rows from
            // AccountQuery.
            IHashObjectList list = new HashObjectList();
            FuncResult = WmsAPI.Request(null, MethodName.ItemsQuery, helper);
            // A missing result gives an empty list, so if one call returns nothing, the output is
            // just the other call's rows.
            list = FuncResult.GetValue<IHashObjectList>("result", new HashObjectList());
            IHashObjectList accountList = new HashObjectList();
            // This second request overwrites FuncResult, so after the method returns, FuncResult
            // holds only the AccountQuery reply.
            FuncResult = WmsAPI.Request(null, MethodName.AccountQuery, helper);
            accountList = FuncResult.GetValue<IHashObjectList>("result", new HashObjectList());
            foreach (var item in accountList)
            {
                list.Add(item);
            }

            return list;
        }

        #endregion

        public static IHashObject StockInBillAdd(DbHelper db)
        {
            GALREVOInboundBillDetailModel detail = new GALREVOInboundBillDetailModel();
            detail.dlyndxdlyorder = 1;    //单据明细行内编码
            detail.PTypeID = 252796912860458468; //商品ID
            detail.SkuID = 252796912860460293; //商品SkuID
            detail.QTY = 1;  //数量
            GALREVOInboundBillModel model = new GALREVOInboundBillModel();
            model.Number = "单据编号"; //单据编号
            model.Ktypeid = 10165433799575313; //仓库ID
            model.Vchtype = (int)BillType.InboundAllocate; // 7 是入库
            model.InputDate = DateTime.Now.ToShortDateString(); //制单日期
            model.DlyndxVchcode = 1; // 请确保这个ID是唯一的且是跟随erp的变化而变化的
            model.ProcessStatus = 0; // 单据状态
            model.Details.Add(detail); // 单据细节添加
            IList<GALREVOInboundBillModel> list = new List<GALREVOInboundBillModel>();
            list.Add(model); // 单据集合添加

            IHashObject p = new HashObject();
            p["syncdata"] = list; //添加上传数据

            FuncResult = WmsAPI.Request(p, MethodName.WmsStockInBillAdd, db);

            return FuncResult;
        }

        /// <summary>
        /// 上传erp单据
        /// </summary>
        /// <param name="db"></param>
        /// <param name="billdata">billnumberid,billtype </param>
        /// <returns></returns>
        public static IHashObjectList UploadBill(DbHelper db, string billdata, int autoUpload = 0)
        {
            // The raw billdata string is logged before any database or service work.
            AppUtils.Log(string.Format("doUploadBill：{0}", billdata));

            IHashObjectList retDataList = new HashObjectList();
            IHashObject ret = new HashObject();
            // billdata is passed whole to the procedure as @billids. UploadBillWithThread passes
            // autoUpload 1; a direct call uses the default 0.
            db.AddParameter("@billids", billdata);
            db.AddParameter("@autoUpload", autoUpload);
            // The procedure is expected to return one row per bill detail. The code below reads
            // each row's billnumberid, billtype, billcode, ids, quantities and prices.
            IHashObjectList queryDataList = db.ProcedureSelect("Web_GetWmsUploadBillData");

            IHashObjectList copyDataList = new HashObjectList();
            // billstr wraps billdata in R markers so that each bill key can be found and removed
            // as "R{billnumberid},{billtype}R". For example, billdata "12,5R13,6" gives billstr
            // "R12,5R13,6R". Removing bill 12 of type 5 replaces "R12,5R" with "R" and leaves
            // "R13,6R".
            var billstr = "R" + billdata + "R";

            string invalidIds = "";
            // A row is invalid when its goods, warehouse or partner id is missing, empty or reads
            // as 0. One invalid row disqualifies its whole bill.
            IList<IHashObject> invalidlist = queryDataList.Where(r => r.GetValue<string>("ptypeid", "") == "" || r.GetValue<string>("ktypeid", "") == "" || r.GetValue<string>("btypeid", "") == "" ||
                r.GetValue<ulong>("ptypeid", 0) == 0 || r.GetValue<ulong>("ktypeid", 0) == 0 || r.GetValue<ulong>("btypeid", 0) == 0).ToList();
            foreach (var item in invalidlist)
            {



                // The key has R on both sides, so "R12,5R" does not match inside "R112,5R".
                string currid = string.Format("R{0},{1}R", item.GetValue<string>("billnumberid"), item.GetValue<string>("billtype"));
                // Removing the key from billstr excludes every row of that bill from the copy loop
                // below, including rows that are valid.
                billstr = billstr.Replace(currid, "R");
                // invalidIds gathers the keys already reported, so a bill with several invalid
                // rows gets one message, not one per row.
                if (!invalidIds.Contains(currid))
                {
                    invalidIds += currid;
                    IHashObject jsobject = new HashObject();
                    jsobject["showid"] = 1;
                    // The message names the bill by its billcode and tells the user the goods,
                    // warehouse or partner mapping is incomplete.
                    jsobject["msg"] = string.Format("【{0}】存在商品、仓库或往来单位信息没有与wms信息进行对照，不能上传！", item.GetValue<string>("billcode"));
                    retDataList.Add(jsobject);

                }
            }
            // All rows are scanned again in the procedure's order. The check against billstr keeps
            // only bills that had no invalid row.
            foreach (var item in queryDataList)
            {
                string currid = string.Format("R{0},{1}R", item.GetValue<string>("billnumberid"), item.GetValue<string>("billtype"));
                // Only rows of bills still present in billstr are uploaded. All rows of one bill
                // are kept together, because GetGALREVOBillList groups by consecutive rows.
                if (billstr.Contains(currid))
                    copyDataList.Add(item.Clone());
            }
            // When every bill was excluded, or the procedure returned no rows, a single showid 2
            // message is returned. No request is sent in that case, and FuncResult is left as it
            // was.
            if (copyDataList.Count == 0)
            {
                IHashObject jsobject = new HashObject();
                jsobject["showid"] = 2;
                jsobject["msg"] = "没有可以上传的单据，请检查基本信息是否对照正确！";
                retDataList.Add(jsobject.Clone());
            }
            else
            {
                //分别根据单据类型处理
                IList<GALREVOInboundBillModel> inlist = new List<GALREVOInboundBillModel>(); //入库单据列表
                // inlist and outlist start empty and are filled in place by GetGALREVOBillList.
                // Each bill goes to one of them according to its ERP bill type.
                IList<GALREVOOutboundBillModel> outlist = new List<GALREVOOutboundBillModel>(); //出库单据列表

                GetGALREVOBillList(copyDataList, ref inlist, ref outlist);

                //单据上传
                IHashObject syncdata = new HashObject();
                // oklist and errlist collect the per-bill outcomes from both requests, so success
                // and error handling below cover inbound and outbound bills together.
                ArrayList oklist = new ArrayList();
                ArrayList errlist = new ArrayList();

                string errmsg = "";
                if (inlist.Count > 0)
                {
                    // The same syncdata object is reused for the outbound call, where its syncdata
                    // key is overwritten with outlist.
                    syncdata["syncdata"] = inlist;
                    // Inbound and outbound bills go to the service in separate calls. Each result
                    // adds its oklist and errlist to the totals. Code -2, and -999 for a request
                    // that failed, also add the service message for the user.
                    ret = WmsAPI.Request(syncdata, MethodName.WmsStockInBillAdd, db);
                    // A reply without oklist or errlist contributes nothing, because the default
                    // is an empty ArrayList.
                    oklist.AddRange(ret.GetValue<ArrayList>("oklist", new ArrayList()));
                    errlist.AddRange(ret.GetValue<ArrayList>("errlist", new ArrayList()));
                    // Only codes -2 and -999 produce a message here. Errors for single bills arrive
                    // in errlist and are reported further down.
                    if (ret.GetValue<int>("code", 0) <= -2)
                    {
                        IHashObject jsobject = new HashObject();
                        jsobject["showid"] = 1;
                        jsobject["msg"] = ret.GetValue<string>("message", "");

                        retDataList.Add(jsobject);

                        errmsg = ret.GetValue<string>("message", "");
                    }
                }
                // The outbound request is sent even if the inbound one returned an error code. Its
                // reply replaces ret.
                if (outlist.Count > 0)
                {
                    syncdata["syncdata"] = outlist;
                    ret = WmsAPI.Request(syncdata, MethodName.WmsStockOutBillAdd, db);
                    oklist.AddRange(ret.GetValue<ArrayList>("oklist", new ArrayList()));
                    errlist.AddRange(ret.GetValue<ArrayList>("errlist", new ArrayList()));
                    if (ret.GetValue<int>("code", 0) <= -2)
                    {
                        IHashObject jsobject = new HashObject();
                        jsobject["showid"] = 1;
                        jsobject["msg"] = ret.GetValue<string>("message", "");

                        retDataList.Add(jsobject);

                        errmsg = ret.GetValue<string>("message", "");
                    }
                }

                // Only bills the service reported as accepted are flagged with IsUploadWms = 1.
                // Bills listed in errlist keep their previous flag.
                if (oklist.Count > 0)
                {
                    string orderIds = "";
                    string idsStr = "";
                    string sql_billIds = "";

                    foreach (var item in oklist)
                    {
                        IHashObject jsobject = (IHashObject)item;
                        int billtype = jsobject.GetValue<int>("type", 0);
                        string sourceid = jsobject.GetValue<string>("sourceid");
                        ulong sourceidValue;
                        // A sourceid that is not a whole unsigned number is skipped, so only
                        // numeric ids reach the IN lists. For example, "123" is kept and "abc" is
                        // dropped.
                        if (!ulong.TryParse(sourceid, out sourceidValue))
                            continue;
                        // The returned type is the WMS type. InboundAllocate and OutboundAllocate,
                        // which are what ProductOrder_In and ProductOrder_Out are sent as, are
                        // flagged in orderindex. Every other type is flagged in billindex.
                        if (billtype == (int)BillType.InboundAllocate || billtype == (int)BillType.OutboundAllocate)
                            orderIds += sourceid + ",";
                        else
                            sql_billIds += sourceid + ",";
                    }

                    // The trailing comma is trimmed, so "12,13," becomes "12,13".
                    idsStr = orderIds.TrimEnd(',');

                    var sqlstr = new System.Text.StringBuilder();
                    // Each UPDATE is added only when its id list is non-empty, so no empty IN ()
                    // is ever built. Both statements run in one batch.
                    if (idsStr != "")
                    {
                        sqlstr.AppendLine(string.Format(" update orderindex set IsUploadWms = 1 where billnumberid in({0})", idsStr.Trim(',')));
                    }

                    if (sql_billIds != "")
                    {
                        sqlstr.AppendLine(string.Format(" update billindex set IsUploadWms = 1 where billnumberid in({0})", sql_billIds.Trim(',')));
                    }

                    if (sqlstr.Length > 0)
                        db.ExecuteNonQuerySQL(sqlstr.ToString());
                }

                // Every errlist entry becomes a showid 2 message carrying the service's text for
                // that bill. These follow any batch-level and invalid-bill messages already in the
                // list.
                if (errlist.Count > 0)
                {
                    foreach (var item in errlist)
                    {
                        IHashObject erritem = (IHashObject)item;
                        IHashObject jsobject = new HashObject();
                        jsobject["showid"] = 2;
                        jsobject["msg"] = erritem.GetValue<string>("message");
                        retDataList.Add(jsobject);
                    }
                }

                // The closing success message depends on what came before. With no earlier
                // messages it is showid 1 and reports all bills uploaded; otherwise it is showid 3
                // and reports the remaining bills uploaded.
                if (oklist.Count > 0)
                {
                    IHashObject jsobject = new HashObject();
                    if (retDataList.Count == 0)
                    {
                        jsobject["showid"] = 1;
                        jsobject["msg"] = "单据上传成功。";
                    }
                    else
                    {
                        jsobject["showid"] = 3;
                        jsobject["msg"] = "其余单据上传成功。";
                    }
                    retDataList.Add(jsobject);
                }

                // FuncResult gets a clone of the last reply sent, which is the outbound one
                // whenever there were outbound bills.
                FuncResult = ret.Clone();
            }

            // The returned list holds only user messages with showid and msg, not bill data.
            return retDataList;
        }

        /// <summary>
        /// 线程上传erp单据
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="billdata">billnumberid,billtype </param>
        public static void UploadBillWithThread(string connectionString, string billdata)
        {
            // UploadBill runs inside a task with a DbHelper of its own, created and disposed there
            // from connectionString. The task is started and not awaited, so the caller gets no
            // result, and an exception stays inside the task.
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(() =>
            {
                using (DbHelper db = new DbHelper(connectionString, true))
                {
                    // autoUpload 1 is passed to the procedure. FuncResult set during this call
                    // belongs to the worker thread, not to the caller.
                    UploadBill(db, billdata, 1);
                }
            });
            task.Start();
        }

        #region private
        /// <summary>
        /// Consecutive rows with the same billnumberid and billtype are grouped into one bill
        /// model. Rows of one bill must be adjacent; if they are separated, the bill is split into
        /// several models.
        /// </summary>
        internal static void GetGALREVOBillList(IHashObjectList ErpBillList, ref IList<GALREVOInboundBillModel> GALREVOInbillList, ref IList<GALREVOOutboundBillModel> GALREVOOutbillList)
        {
            // A null input returns early and leaves both lists as they were, even when they are
            // null.
            if (ErpBillList == null)
                return;

            // Null lists are replaced with new ones. Because the parameters are ref, the caller
            // receives the new lists.
            if (GALREVOInbillList == null)
                GALREVOInbillList = new List<GALREVOInboundBillModel>();
            if (GALREVOOutbillList == null)
                GALREVOOutbillList = new List<GALREVOOutboundBillModel>();

            // Vchcode and Vchtype hold the key of the bill being built. totalmoney sums the detail
            // totals of the current outbound bill.
            int Vchcode = 0;
            int Vchtype = 0;
            int n = ErpBillList.Count;
            decimal totalmoney = 0;

            // An inbound and an outbound model both exist at all times. Only the one that matches
            // the current bill's type is filled and added to a list.
            GALREVOInboundBillModel inbill = new GALREVOInboundBillModel();
            GALREVOOutboundBillModel outbill = new GALREVOOutboundBillModel();
            for (int i = 0; i < n; i++)
            {
                IHashObject curritem = ErpBillList[i];
                // A change in either billnumberid or billtype starts a new bill, so the same
                // number with a different type counts as a different bill.
                if (Vchcode != curritem.GetValue<int>("billnumberid", 0) || Vchtype != curritem.GetValue<int>("billtype"))
                {
                    // Vchcode is 0 only before the first row. So the first key change has no
                    // previous bill to add, and a billnumberid of 0 is never added at a key
                    // change.
                    if (Vchcode != 0)
                    {
                        //一单的数据结束，在这里添加到列表中去
                        if (Vchtype == (int)BillType.ProductOrder_In || Vchtype == (int)BillType.BuyIn || Vchtype == (int)BillType.SaleBackIn)
                        {
                            // ProductOrder_In, BuyIn and SaleBackIn are inbound. Every other type
                            // is treated as outbound.
                            GALREVOInbillList.Add(inbill);
                        }
                        else
                        {
                            // The accumulated total is stored on the finished outbound bill, then
                            // reset for the next bill. Inbound rows never add to totalmoney.
                            outbill.Total = totalmoney;
                            GALREVOOutbillList.Add(outbill);
                            totalmoney = 0;
                        }
                    }

                    // Fresh models are created for the new bill, so details from the previous bill
                    // do not carry over.
                    inbill = new GALREVOInboundBillModel();
                    outbill = new GALREVOOutboundBillModel();
                    Vchcode = curritem.GetValue<int>("billnumberid", 0);
                    Vchtype = curritem.GetValue<int>("billtype");
                    if (Vchtype == (int)BillType.ProductOrder_In || Vchtype == (int)BillType.BuyIn || Vchtype == (int)BillType.SaleBackIn)
                    {
                        inbill.Number = curritem.GetValue<string>("billcode"); //单据编号
                        inbill.Ktypeid = curritem.GetValue<ulong>("ktypeid"); //仓库ID
                        inbill.Btypeid = curritem.GetValue<ulong>("btypeid"); //往来单位
                        // ProductOrder_In is sent as InboundAllocate, while BuyIn and SaleBackIn
                        // keep their ERP value. DownloadWmsStockInBill maps InboundAllocate back
                        // to ProductOrder_In.
                        inbill.Vchtype = Vchtype == (int)BillType.ProductOrder_In ? (int)BillType.InboundAllocate : Vchtype; //生产单入库为7入库，其他种类不变
                        inbill.InputDate = curritem.GetValue<string>("billdate"); //制单日期
                        // The ERP billnumberid becomes DlyndxVchcode. DownloadWmsStockInBill reads
                        // it back as dlyndxvchcode to find the ERP bill.
                        inbill.DlyndxVchcode = curritem.GetValue<ulong>("billnumberid"); // 请确保这个ID是唯一的且是跟随erp的变化而变化的
                        inbill.ProcessStatus = 0; // 单据状态
                    }
                    else
                    {
                        outbill.Number = curritem.GetValue<string>("billcode"); //单据编号
                        outbill.KtypeId = curritem.GetValue<ulong>("ktypeid"); //仓库ID
                        outbill.Btypeid = curritem.GetValue<ulong>("btypeid"); //往来单位
                        outbill.SourceId = curritem.GetValue<ulong>("billnumberid"); //erp单据Id
                        // Outbound bills carry the WMS create type from ConvertBillType.
                        // DownloadWmsStockOutBill reverses this with direction 1.
                        outbill.CreateType = ConvertBillType(curritem.GetValue<int>("billtype", 0)); //出库类型
                        outbill.DeliverStatus = 0; //出库状态
                    }
                }

                //第二层循环，循环同一单的明细
                if (Vchtype == (int)BillType.ProductOrder_In || Vchtype == (int)BillType.BuyIn || Vchtype == (int)BillType.SaleBackIn)
                {
                    GALREVOInboundBillDetailModel indetail = new GALREVOInboundBillDetailModel();

                    // The ERP detailid becomes the line order number. DownloadWmsStockInBill reads
                    // it back as dlyndxdlyorder to match grid rows.
                    indetail.dlyndxdlyorder = curritem.GetValue<int>("detailid"); //单据明细行内编码
                    indetail.PTypeID = curritem.GetValue<ulong>("ptypeid"); //商品ID
                    indetail.SkuID = curritem.GetValue<ulong>("skuid"); //商品SkuID
                    indetail.QTY = curritem.GetValue<decimal>("qty"); //数量
                    indetail.IsGift = curritem.GetValue<int>("isgift"); //赠品
                    inbill.Details.Add(indetail); // 单据细节添加
                }
                else
                {
                    GALREVOOutboundBillDetailModel outdetail = new GALREVOOutboundBillDetailModel();

                    // The ERP detailid is sent as SourceDetailId. DownloadWmsStockOutBill reads it
                    // back as sourcedetailid.
                    outdetail.SourceDetailId = curritem.GetValue<ulong>("detailid"); //原始单据明细行内编码
                    outdetail.PTypeID = curritem.GetValue<ulong>("ptypeid"); //商品ID
                    outdetail.SkuID = curritem.GetValue<ulong>("skuid"); //商品SkuID
                    outdetail.Qty = curritem.GetValue<decimal>("qty"); //数量
                    // The assisting unit quantity and price copy the main values, so both pairs
                    // are always equal.
                    outdetail.AssQty = curritem.GetValue<decimal>("qty");//数量 辅单位暂时不同步
                    outdetail.Price = curritem.GetValue<decimal>("price"); //单价
                    outdetail.AssPrice = curritem.GetValue<decimal>("price"); //单价 辅单位暂时不同步
                    outdetail.Total = curritem.GetValue<decimal>("total"); //总价
                    outdetail.IsGift = curritem.GetValue<int>("isgift"); //赠品
                    outbill.GoodsList.Add(outdetail); // 单据细节添加
                    // The bill total is the sum of line totals. For example, lines of 10.50 and
                    // 4.50 give a bill Total of 15.00.
                    totalmoney += outdetail.Total;
                }

                //当是同一单据最后一条时单据对象添加到列表中
                if (i == n - 1)
                {
                    if (Vchtype == (int)BillType.ProductOrder_In || Vchtype == (int)BillType.BuyIn || Vchtype == (int)BillType.SaleBackIn)
                    {
                        GALREVOInbillList.Add(inbill);
                    }
                    else
                    {
                        outbill.Total = totalmoney;
                        GALREVOOutbillList.Add(outbill);
                    }
                }
            }
        }

        /// <summary>
        /// 将Erp单据类型转化为Wms单据类型
        /// </summary>
        /// <param name="billtype">Erp的单据类型</param>
        /// <param name="direction">0 erp转wms ，1 wms转erp</param>
        /// <returns></returns>
        internal static int ConvertBillType(int billtype, int direction = 0)
        {
            // Three ERP outbound types map to WMS types and back; every other value passes through
            // unchanged. A round trip returns the original type: SaleOut becomes
            // OutboundSalesRefund and then SaleOut again. Any direction other than 0 means WMS to
            // ERP.
            int type = 0;
            if (direction == 0)
            {
                switch (billtype)
                {
                    case (int)BillType.ProductOrder_Out:
                        type = (int)BillType.OutboundAllocate;
                        break;
                    case (int)BillType.SaleOut:
                        type = (int)BillType.OutboundSalesRefund;
                        break;
                    case (int)BillType.BuyBackOut:
                        type = (int)BillType.OutboundPurchaseRefund;
                        break;
                    default:
                        type = billtype;
                        break;
                }
            }
            else
            {
                switch (billtype)
                {
                    case (int)BillType.OutboundAllocate:
                        type = (int)BillType.ProductOrder_Out;
                        break;
                    case (int)BillType.OutboundSalesRefund:
                        type = (int)BillType.SaleOut;
                        break;
                    case (int)BillType.OutboundPurchaseRefund:
                        type = (int)BillType.BuyBackOut;
                        break;
                    default:
                        type = billtype;
                        break;
                }
            }
            return type;
        }

        /// <summary>
        /// 同步erp和wms系统的单据信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="sourceids"></param>
        /// <param name="griddata"></param>
        /// <returns></returns>
        public static IHashObject SyncErpAndWmsBillInfo(DbHelper db, IList<string> sourceids, IHashObjectList griddata)
        {
            // orderTaskList is filled through ref with one row per WMS postinfo. The caller
            // receives it as tasklist.
            IHashObjectList orderTaskList = new HashObjectList();
            IHashObjectList wmsFhDataList = DownloadWmsStockInBill(db, sourceids, ref orderTaskList);

            // Outbound rows are appended to the inbound rows, so one list is searched for every
            // grid row.
            IHashObjectList wmsoutDataList = DownloadWmsStockOutBill(db, sourceids);
            foreach (var item in wmsoutDataList)
            {
                wmsFhDataList.Add(item);
            }

            IHashObjectList resultData = new HashObjectList();
            // Each grid row is matched on billtype, billnumberid and detailid together, and the
            // first match wins.
            foreach (var item in griddata)
            {
                int billtype = item.GetValue<int>("billtype");
                int billnumberid = item.GetValue<int>("billnumberid");
                int detailid = item.GetValue<int>("detailid");
                IHashObject fhbill = wmsFhDataList.FirstOrDefault(o => o.GetValue<int>("billtype") == billtype && o.GetValue<int>("billnumberid") == billnumberid && o.GetValue<int>("detailid") == detailid);
                // A matched row gets the WMS quantity, bill code, state and state name. An
                // unmatched row passes through unchanged.
                if (fhbill != null && fhbill.Count > 0)
                {
                    item["wmsfhqty"] = fhbill.GetValue<decimal>("wmsfhqty", 0);
                    item["wmsfhbillcode"] = fhbill.GetValue<string>("wmsfhbillcode", "");
                    item["wmsclstate"] = fhbill.GetValue<int>("wmsclstate", 0);
                    // The state name depends on the grid row's bill type, because inbound and
                    // outbound states use different codes.
                    item["wmsclstatename"] = GetStateName(fhbill.GetValue<int>("wmsclstate", 0), billtype);


                    // ProductOrder_Out and ProductOrder_In bills live in orderindex, and all other
                    // types in billindex. This is the same split used for IsUploadWms in
                    // UploadBill.
                    string indextable = "billindex";
                    if (billtype == (int)BillType.ProductOrder_Out || billtype == (int)BillType.ProductOrder_In)
                    {
                        indextable = "orderindex";
                    }
                    // The code comes from the WMS bill header, so a bill with several matched
                    // lines writes the same WmsVchCode once per line.
                    UpdateBillIndex(db, indextable, billnumberid, item.GetValue<string>("wmsfhbillcode", ""));
                }
                // Clones are returned, but the matched grid rows were already changed in place
                // above.
                resultData.Add(item.Clone());
            }
            IHashObject result = new HashObject();
            result["griddata"] = resultData;
            result["tasklist"] = orderTaskList;
            return result;
        }

        /// <summary>
        /// 根据任务生成业务单据
        /// </summary>
        /// <param name="db"></param>
        /// <param name="selectedData"></param>
        /// <param name="wmsTaskList"></param>
        /// <returns></returns>
        public static IHashObjectList CreateErpBill(DbHelper db, IHashObjectList selectedData, IHashObjectList wmsTaskList)
        {
            // Inbound production orders become bills from WMS tasks through Gp_WmsTaskToBuyBill.
            // Outbound production orders with state 1 become bills through
            // Gp_WmsErpSaleOrderToSaleBill. An exception stops processing, is logged, and adds a
            // showid 3 message after the messages already collected.
            IHashObjectList retdatalist = new HashObjectList();
            try
            {
                // Only selected ProductOrder_In rows take part in the task path.
                IList<IHashObject> sellist = selectedData.Where(o => o.GetValue<int>("billtype") == (int)BillType.ProductOrder_In).ToList();

                // A null task list is replaced with an empty one, so the missing-task check below
                // still reports every selected inbound row.
                if (wmsTaskList == null)
                    wmsTaskList = new HashObjectList();

                if (wmsTaskList.Count > 0)
                {
                    // The table of task rows is passed as @WmsTask. Its columns are added without
                    // types, so values are stored as given.
                    DataTable tab = new DataTable();
                    tab.Columns.Add("billnumberid");
                    tab.Columns.Add("billtype");
                    tab.Columns.Add("detailid");
                    tab.Columns.Add("qty");
                    tab.Columns.Add("wmstaskid");
                    foreach (var item in wmsTaskList)
                    {
                        // A task row is kept only when it is a ProductOrder_In task whose
                        // billnumberid belongs to a selected inbound row.
                        if (item.GetValue<int>("billtype") != (int)BillType.ProductOrder_In)
                            continue;
                        IHashObject dwmsItem = sellist.FirstOrDefault(f => f.GetValue<int>("billnumberid") == item.GetValue<int>("billnumberid"));
                        if (dwmsItem == null || dwmsItem.Count == 0)
                        {
                            continue;
                        }
                        DataRow row = tab.NewRow();
                        row["billnumberid"] = item["billnumberid"];
                        row["billtype"] = (int)BillType.ProductOrder_In;
                        row["detailid"] = item["detailid"];
                        row["qty"] = item["qty"];
                        // The task id comes from the taskid field that DownloadWmsStockInBill puts
                        // into orderTaskList.
                        row["wmstaskid"] = item["taskid"];
                        tab.Rows.Add(row);
                    }
                    // The procedure runs whenever the task list is non-empty, even if no task
                    // matched and the table is empty. Its result rows are added to the returned
                    // list.
                    db.AddParameter("@WmsTask", tab);
                    IHashObjectList result = db.ProcedureSelect("Gp_WmsTaskToBuyBill");
                    foreach (var item in result)
                    {
                        retdatalist.Add(item);
                    }


                }

                // Each selected inbound row with no task for its billnumberid adds a showid 1
                // message naming the bill, saying no finished task exists to create a draft.
                foreach (var item in sellist)
                {
                    IHashObject dwmsItem = wmsTaskList.FirstOrDefault(f => f.GetValue<int>("billnumberid") == item.GetValue<int>("billnumberid"));
                    if (dwmsItem == null || dwmsItem.Count == 0)
                    {
                        IHashObject jsobject = new HashObject();
                        jsobject["showid"] = 1;
                        jsobject["msg"] = string.Format("【{0}】没有对应的任务或是任务未完成，不能生成草稿！", item.GetValue<string>("billcode"));
                        retdatalist.Add(jsobject);
                    }
                }

                // Only outbound production orders whose WMS state is 1 qualify for conversion.
                IList<IHashObject> orderlist = selectedData.Where(o => o.GetValue<int>("billtype") == (int)BillType.ProductOrder_Out && o.GetValue<int>("wmsclstate", 0) == 1).ToList();

                // The id string starts and ends with a comma, so Contains(",12,") matches whole
                // ids only; for example, ",112," does not contain ",12,". The same check also
                // keeps each id from being added twice.
                string orderidsstr = ",";

                foreach (var item in orderlist)
                {
                    if (!orderidsstr.Contains("," + item.GetValue<string>("billnumberid") + ","))
                        orderidsstr += item.GetValue<string>("billnumberid") + ",";
                }

                // Any selected outbound row whose bill is not in the qualified list adds a message
                // saying its order is not finished.
                foreach (var item in selectedData.Where(o => o.GetValue<int>("billtype") == (int)BillType.ProductOrder_Out))
                {
                    if (!orderidsstr.Contains("," + item.GetValue<string>("billnumberid") + ","))
                    {
                        IHashObject jsobject = new HashObject();
                        jsobject["showid"] = 1;
                        jsobject["msg"] = string.Format("【{0}】对应的线上单据未完成，不能生成草稿！", item.GetValue<string>("billcode"));
                        retdatalist.Add(jsobject);
                    }
                }
                // The outer commas are trimmed before the string is passed to the procedure, so
                // ",12,13," becomes "12,13".
                orderidsstr = orderidsstr.Trim(',');
                if (orderidsstr != "")
                {
                    db.AddParameter("@orderids", orderidsstr);
                    IHashObjectList result = db.ProcedureSelect("Gp_WmsErpSaleOrderToSaleBill");
                    foreach (var item in result)
                    {
                        retdatalist.Add(item);
                    }
                }

            }
            catch (Exception ex)
            {
                AppUtils.Log(ex.Message);
                IHashObject jsobject = new HashObject();
                jsobject["showid"] = 3;
                jsobject["msg"] = "生成草稿过程发生异常：" + ex.Message;
                retdatalist.Add(jsobject);
            }

            return retdatalist;
        }

        #endregion

        #region 获取Wms缓存中的单据信息
        /// <summary>
        /// 获取wms系统里的任务完成情况
        /// </summary>
        /// <param name="db"></param>
        /// <param name="begintime"></param>
        /// <param name="endtime"></param>
        /// <returns></returns>
        public static IHashObjectList DownloadWmsStockInTask(DbHelper db, string begintime, string endtime)
        {
            // Two requests are sent. The first lists task ids in the time range; the second
            // fetches details for the ids not yet recorded in billindex.wmstaskid. Any exception
            // is logged and null is returned.
            try
            {
                IHashObject param = new HashObject();
                param["begintime"] = begintime;
                param["endtime"] = endtime;

                IHashObject retjson = WmsAPI.Request(param, MethodName.WmsStockInTaskQuery, db);
                List<ulong> taskIds = retjson.GetValue<List<ulong>>("result");
                List<ulong> newTaskIds = new List<ulong>();
                foreach (ulong item in taskIds)
                {
                    //判断当前wmstaskid是否已经缓存
                    IHashObject curobject = db.SelectFirstRow(string.Format("select top 1 * from dbo.billindex where wmstaskid='{0}'", item.ToString()));
                    if (curobject == null)
                        newTaskIds.Add(item);
                }

                // The parameter object is cleared and reused, so the detail request carries only
                // taskids.
                param.Clear();
                param["taskids"] = newTaskIds;
                retjson.Clear();
                retjson = WmsAPI.Request(param, MethodName.WmsStockInTaskDetailQuery, db);
                // The detail rows are returned as the service sent them.
                return retjson.GetValue<IHashObjectList>("result");
            }
            catch (Exception ex)
            {
                AppUtils.Log(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// 从wms下载收货单仓库信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="sourceids"></param>
        /// <param name="orderTaskList"></param>
        /// <returns></returns>
        public static IHashObjectList DownloadWmsStockInBill(DbHelper db, IList<string> sourceids, ref IHashObjectList orderTaskList)
        {
            // Each WMS inbound bill is flattened into one row per detail in the returned list and
            // one row per postinfo in orderTaskList. orderTaskList must be non-null on entry.
            IHashObject parm = new HashObject();
            parm["sourceids"] = sourceids;

            IHashObject result = WmsAPI.Request(parm, MethodName.WmsStockInBillQuery, db);
            IHashObjectList resultbilllist = result.GetValue<HashObjectList>("result");
            IHashObjectList retlist = new HashObjectList();
            foreach (var item in resultbilllist)
            {
                ArrayList detaillist = item.GetValue<ArrayList>("details");
                ArrayList postinfolist = item.GetValue<ArrayList>("postinfos");
                foreach (IHashObject detail in detaillist)
                {
                    IHashObject curritem = new HashObject();
                    curritem["billnumberid"] = item.GetValue<int>("dlyndxvchcode");
                    // InboundAllocate is mapped back to ProductOrder_In, which reverses
                    // GetGALREVOBillList. Other types keep their WMS value.
                    curritem["billtype"] = item.GetValue<int>("vchtype") == (int)BillType.InboundAllocate ? (int)BillType.ProductOrder_In : item.GetValue<int>("vchtype");
                    curritem["detailid"] = detail.GetValue<int>("dlyndxdlyorder");
                    // The received quantity is the detail's actualqty, or 0 when it is missing.
                    curritem["wmsfhqty"] = detail.GetValue<decimal>("actualqty", 0);
                    curritem["wmsfhbillcode"] = item.GetValue<string>("vchcode", "");
                    // The bill-level processstatus becomes the state of every line of that bill.
                    curritem["wmsclstate"] = item.GetValue<int>("processstatus", 0);

                    retlist.Add(curritem);
                }

                // Postinfo rows go to orderTaskList, not to retlist. Each one carries the line's
                // order number, quantity and task id.
                foreach (IHashObject postinfo in postinfolist)
                {
                    IHashObject curritem = new HashObject();
                    curritem["billnumberid"] = item.GetValue<int>("dlyndxvchcode");
                    curritem["billtype"] = item.GetValue<int>("vchtype") == (int)BillType.InboundAllocate ? (int)BillType.ProductOrder_In : item.GetValue<int>("vchtype");
                    curritem["detailid"] = postinfo.GetValue<int>("dlyorder");
                    curritem["qty"] = postinfo.GetValue<decimal>("qty", 0);
                    curritem["taskid"] = postinfo.GetValue<string>("taskid", "");
                    orderTaskList.Add(curritem);
                }
            }
            return retlist;
        }

        /// <summary>
        /// 从wms下载出库单仓库信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="sourceids"></param>
        /// <returns></returns>
        public static IHashObjectList DownloadWmsStockOutBill(DbHelper db, IList<string> sourceids)
        {
            // Each WMS outbound bill is flattened into one row per goods line, using the same keys
            // as the inbound rows so both lists can be searched together.
            IHashObject parm = new HashObject();
            parm["sourceids"] = sourceids;

            IHashObject result = WmsAPI.Request(parm, MethodName.WmsStockOutBillQuery, db);
            IHashObjectList resultbilllist = result.GetValue<HashObjectList>("result");
            IHashObjectList retlist = new HashObjectList();
            foreach (var item in resultbilllist)
            {
                ArrayList detaillist = item.GetValue<ArrayList>("goodslist");
                foreach (IHashObject detail in detaillist)
                {
                    IHashObject curritem = new HashObject();
                    curritem["billnumberid"] = item.GetValue<int>("sourceid");
                    // Direction 1 reverses the create type that GetGALREVOBillList set through
                    // ConvertBillType.
                    curritem["billtype"] = ConvertBillType(item.GetValue<int>("createtype"), 1);
                    curritem["detailid"] = detail.GetValue<int>("sourcedetailid");
                    curritem["wmsfhqty"] = detail.GetValue<decimal>("qty", 0);
                    curritem["wmsfhbillcode"] = item.GetValue<string>("vchcode", "");
                    // deliverstatus becomes the state. GetStateName reads 0 and 1 for outbound
                    // types.
                    curritem["wmsclstate"] = item.GetValue<int>("deliverstatus", 0);

                    retlist.Add(curritem);
                }
            }
            return retlist;
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 获取单据状态显示名
        /// </summary>
        /// <param name="statevalue"></param>
        /// <param name="billtype"></param>
        /// <returns></returns>
        internal static string GetStateName(int statevalue, int billtype)
        {
            // Outbound types accept states 0 and 1, and any other value gets the unknown label.
            // All other types accept 0 through 3, and any other value gets the default label.
            string statename = "";
            if (billtype == (int)BillType.ProductOrder_Out || billtype == (int)BillType.SaleOut || billtype == (int)BillType.BuyBackOut)
            {
                switch (statevalue)
                {
                    case 0:
                        statename = "未发货";
                        break;
                    case 1:
                        statename = "已发货";
                        break;
                    default:
                        statename = "未知";
                        break;
                }
            }
            else
            {
                switch (statevalue)
                {
                    case 0:
                        statename = "待收货";
                        break;
                    case 1:
                        statename = "部分待收货";
                        break;
                    case 2:
                        statename = "收货中";
                        break;
                    case 3:
                        statename = "收货完成";
                        break;
                    default:
                        statename = "挂起";
                        break;
                }
            }
            return statename;
        }

        /// <summary>
        /// 更新单据表
        /// </summary>
        /// <param name="db"></param>
        /// <param name="indextable"></param>
        /// <param name="billnumberid"></param>
        /// <param name="wmsVchCode"></param>
        internal static void UpdateBillIndex(DbHelper db, string indextable, int billnumberid, string wmsVchCode)
        {
            // The caller supplies the table name; SyncErpAndWmsBillInfo passes billindex or
            // orderindex. Only the code value goes through SqlText.
            string sql = string.Format("UPDATE dbo.{0} SET WmsVchCode = '{1}' WHERE billNumberID = {2} ", indextable, SqlText(wmsVchCode), billnumberid);
            db.ExecuteNonQuerySQL(sql);
        }

        /// <summary>
        /// 更新单据明细
        /// </summary>
        /// <param name="db"></param>
        /// <param name="billtable"></param>
        /// <param name="qty"></param>
        /// <param name="billnumberid"></param>
        /// <param name="detailid"></param>
        internal static void UpdateBillDetail(DbHelper db, string billtable, decimal qty, int billnumberid, int detailid)
        {
            // The first statement sets the rounded quantity. The second recomputes every amount
            // from that stored quantity, so the two must run in this order. For example, qty 3
            // with discountprice 2.5 gives a total of F_RoundTotal(7.5). The tax money is the
            // rounded tax total minus the rounded total.
            string sql = string.Format(@"
UPDATE dbo.{0} SET qty = dbo.F_RoundQty({1}) WHERE billNumberID = {2} AND Id = {3};
UPDATE dbo.{0} SET mqty = dbo.F_RoundQty(qty * MUnitRate),
total = dbo.F_RoundTotal(qty * discountprice),
taxtotal = dbo.F_RoundTotal(qty * taxprice),
saletotal = dbo.F_RoundTotal(qty * price),
nsaletotal = dbo.F_RoundTotal(qty * nsaleprice),
ntotal = dbo.F_RoundTotal(qty * ndiscountprice),
ntaxtotal = dbo.F_RoundTotal(qty * ntaxprice),
taxmoney = dbo.F_RoundTotal(dbo.F_RoundTotal(qty * taxprice) - dbo.F_RoundTotal(qty * discountprice)),
ntaxmoney = dbo.F_RoundTotal(dbo.F_RoundTotal(qty * ntaxprice) - dbo.F_RoundTotal(qty * ndiscountprice)) 
WHERE billNumberID = {2} AND Id = {3}", billtable, qty, billnumberid, detailid);
            db.ExecuteNonQuerySQL(sql);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Null is returned as null, and every single quote is doubled so the value stays
            // inside a quoted SQL literal.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region 基本设置

        /// <summary>
        /// 从本地数据库查询已保存的对照信息
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="baseInfoType"></param>
        /// <param name="contrastType"></param>
        /// <returns></returns>
        public static IHashObjectList QueryLocaltionBaseInfo(DbHelper helper, int baseInfoType, int contrastType)
        {
            // The saved mapping settings for the given info and mapping type are read by
            // WmsSettingDbOperate.
            return WmsSettingDbOperate.GetSavedContrastSetting(helper, baseInfoType, contrastType);
        }

        /// <summary>
        /// 从本地数据库获取仓库对照信息
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList GetStockInfo(DbHelper helper, int type)
        {
            // Reading and saving of mappings are delegated to WmsSettingBLL. Each method here and
            // below passes its arguments through unchanged.
            return WmsSettingBLL.DoGetStockInfo(helper, type);
        }

        /// <summary>
        /// 从本地数据库获取往来单位(客户)对照信息
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList GetConsumerInfo(DbHelper helper, int type)
        {
            return WmsSettingBLL.DoGetConsumerInfo(helper, type);
        }

        /// <summary>
        /// 从本地数据库获取往来单位(供应商)对照信息
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList GetSupplierInfo(DbHelper helper, int type)
        {
            return WmsSettingBLL.DoGetSupplierInfo(helper, type);
        }

        /// <summary>
        /// 从本地数据库获取业务员对照信息
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList GetEmployeeInfo(DbHelper helper, int type)
        {
            return WmsSettingBLL.DoGetEmployeeInfo(helper, type);
        }

        /// <summary>
        /// 从本地数据库获取往来科目对照信息
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList GetItemInfo(DbHelper helper, int type)
        {
            return WmsSettingBLL.DoGetItemInfo(helper, type);
        }

        /// <summary>
        /// 从本地数据库获取商品对照信息
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList GetPtypeSKUInfo(DbHelper helper, IHashObject par)
        {
            return WmsSettingBLL.DoGetPtypeSKUInfo(helper, par);
        }

        /// <summary>
        /// 对照后保存仓库信息
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool SaveStock(DbHelper helper, IList list)
        {
            // The save methods return WmsSettingBLL's boolean result as is.
            return WmsSettingBLL.DoSaveStock(helper, list);
        }

        /// <summary>
        /// 对照后保存往来单位(客户)信息
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool SaveConsumer(DbHelper helper, IList list)
        {
            return WmsSettingBLL.DoSaveConsumer(helper, list);
        }

        /// <summary>
        /// 对照后保存往来单位(供应商)信息
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool SaveSupplier(DbHelper helper, IList list)
        {
            return WmsSettingBLL.DoSaveSupplier(helper, list);
        }

        /// <summary>
        /// 对照后保存业务员信息
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool SaveEmployee(DbHelper helper, IList list)
        {
            return WmsSettingBLL.DoSaveEmployee(helper, list);
        }

        /// <summary>
        /// 对照后保存往来科目信息
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool SaveItem(DbHelper helper, IList list)
        {
            return WmsSettingBLL.DoSaveItem(helper, list);
        }

        /// <summary>
        /// 对照后保存商品信息
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool SavePtype(DbHelper helper, IList list)
        {
            return WmsSettingBLL.DoSavePtype(helper, list);
        }

        #endregion

        #region 下载单据
        /// <summary>
        /// 根据筛选条件下载商店单据
        /// </summary>
        /// <returns></returns>
        public static IHashObject DownLoadBill(DbHelper db, string ConnectionString, IHashObject par)
        {
            // Store bill download is delegated to dealDownloadBill with both the open helper and
            // the connection string.
            return dealDownloadBill.DownLoadBill(db, ConnectionString, par);
        }

        /// <summary>
        /// 查询销售单
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="par"></param>
        /// <returns></returns>
        public static IHashObjectList SaleBillQuery(DbHelper helper, IHashObject par)
        {

            // The filter par is sent unchanged. The result list, or null, is returned, and the
            // reply stays in FuncResult.
            FuncResult = WmsAPI.Request(par, MethodName.EShopSaleBillQuery, helper);
            return FuncResult != null ? FuncResult.GetValue<IHashObjectList>("result") : null;
        }

        /// <summary>
        /// 查询销售退单
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="par"></param>
        /// <returns></returns>
        public static IHashObjectList SaleBackBillQuery(DbHelper helper, IHashObject par)
        {
            // The pattern is the same as SaleBillQuery, with the sale-return query method.
            FuncResult = WmsAPI.Request(par, MethodName.EShopSaleBackBillQuery, helper);
            return FuncResult != null ? FuncResult.GetValue<IHashObjectList>("result") : null;
        }

        /// <summary>
        /// 查询其他收单
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="par"></param>
        /// <returns></returns>
        public static IHashObjectList ExpenseBillQuery(DbHelper helper, IHashObject par)
        {
            // The pattern is the same as SaleBillQuery, with the expense bill query method.
            FuncResult = WmsAPI.Request(par, MethodName.EShopExpenseBillQuery, helper);
            return FuncResult != null ? FuncResult.GetValue<IHashObjectList>("result") : null;
        }

        /// <summary>
        /// 查询结算单
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="par"></param>
        /// <returns></returns>
        public static IHashObjectList GatherBillQuery(DbHelper helper, IHashObject par)
        {
            // The pattern is the same as SaleBillQuery, with the gather bill query method.
            FuncResult = WmsAPI.Request(par, MethodName.EShopGatherBillQuery, helper);
            return FuncResult != null ? FuncResult.GetValue<IHashObjectList>("result") : null;
        }
        #endregion

        #region 删除单据
        /// <summary>
        /// 删除草稿状态的单据
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="par"></param>
        /// <returns></returns>
        public static IHashObject DeleteDrafBill(DbHelper helper, IHashObject par)
        {
            // Deleting draft bills is delegated to dealDownloadBill with the same arguments.
            return dealDownloadBill.DeleteDrafBill(helper, par);
        }
        #endregion

        #region 生成生成单据
        /// <summary>
        /// 生成生成单据
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="par"></param>
        /// <returns></returns>
        public static IHashObject CreateErpDetailsBill(DbHelper helper,string ConnectionString,IHashObject par)
        {
            // Bill creation is delegated to dealDownloadBill.ToCreateErpDetailsBill, passing the
            // helper, connection string and parameters unchanged.
            return dealDownloadBill.ToCreateErpDetailsBill(helper, ConnectionString, par);
        }
        #endregion
    }
}
