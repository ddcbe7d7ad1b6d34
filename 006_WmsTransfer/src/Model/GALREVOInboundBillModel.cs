/*
 * Plain field holders for an inbound bill header and its detail lines. Every string starts as ""
 * and the detail list starts empty, so a new instance has no null members.
 */
using System;
using System.Collections.Generic;

namespace WmsTransfer.Model
{
    /// <summary>
    /// 入库单实体
    /// </summary>
    public class GALREVOInboundBillModel
    {
        public UInt64 Vchcode = 0;
        public string Number = "";
        public UInt64 DlyndxVchcode = 0;
        public int Vchtype = 7;
        public int ProcessStatus = 0;
        public UInt64 Ktypeid = 0;
        public UInt64 Btypeid = 0;
        /// <summary>
        /// Starts as an empty list for each instance, so callers can add lines without creating it.
        /// </summary>
        public List<GALREVOInboundBillDetailModel> Details = new List<GALREVOInboundBillDetailModel>();
        /// <summary>
        /// Set when the instance is created, using the current culture's short date format.
        /// </summary>
        public string InputDate = DateTime.Now.ToShortDateString();
    }

    /// <summary>
    /// 入库单明细实体
    /// </summary>
    public class GALREVOInboundBillDetailModel
    {
        public int dlyndxdlyorder = 0;
        public UInt64 PTypeID = 0;
        public UInt64 SkuID = 0;
        public decimal QTY = 0;
        public string ProduceDate = "";
        public string ExpirationDate = "";
        public string batchno = "";
        public string comment = "";
        public int IsGift = 0;

    }
}
