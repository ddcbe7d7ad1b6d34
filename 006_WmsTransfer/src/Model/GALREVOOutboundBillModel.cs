/*
 * Field holders for an outbound bill and its goods lines. Nothing here computes values: the header
 * Total is not derived from GoodsList, and no line Total is derived from Qty and Price. Whoever
 * fills the model must set these consistently. Strings start as "" and GoodsList starts as an
 * empty list.
 */
using System;
using System.Collections.Generic;

namespace WmsTransfer.Model
{
    /// <summary>
    /// 出库单实体
    /// </summary>
    public class GALREVOOutboundBillModel
    {
        public string Number = "";
        public string TradeId = "";
        public UInt64 SourceId = 0;
        public UInt64 KtypeId = 0;
        public string KtypeCode = "";
        public int DeliverStatus = 0;
        public decimal Weight = 0;
        public decimal PTypeWeight = 0;
        public string ReceiverProvince = "";
        public string ReceiverCity = "";
        public string ReceiverDistrict = "";
        public string ReceiverAddress = "";
        public string ReceiverName = "";
        public string ReceiverPhone = "";
        public string FreightCompany = "";
        public decimal FreightFee = 0;
        public string FreightBillNo = "";
        /// <summary>
        /// Defaults to 7, the same value Vchtype defaults to in the inbound model.
        /// </summary>
        public int CreateType = 7;
        public UInt64 Btypeid = 0;
        /// <summary>
        /// Created empty for each instance, so lines can be added directly.
        /// </summary>
        public List<GALREVOOutboundBillDetailModel> GoodsList = new List<GALREVOOutboundBillDetailModel>();
        public decimal Total = 0;

    }

    /// <summary>
    /// 出库单明细实体
    /// </summary>
    public class GALREVOOutboundBillDetailModel
    {
        /// <summary>
        /// A signed int, unlike the UInt64 ids beside it.
        /// </summary>
        public int Id = 0;
        public UInt64 SourceDetailId = 0;
        public UInt64 PTypeID = 0;
        public UInt64 SkuID = 0;
        public string BarCode = "";
        public string PTypeName = "";
        public string UserCode = "";
        public decimal Qty = 0;
        public decimal Price = 0;
        public decimal AssQty = 0;
        public decimal AssPrice = 0;
        public decimal Total = 0;
        /// <summary>
        /// Defaults to 1 rather than 0, unlike the other numeric fields here.
        /// </summary>
        public int Unit = 1;
        public string Prop1Name = "";
        public string Prop2Name = "";
        public int IsGift = 0;
        public int SnEnabled = 0;
        public string PtypeStandard = "";
        public string UnitName = "";
        public string PicUrl = "";
        public string Producedate = "";
        public string ExpirationDate = "";
        public string Batchno = "";
    }
}
