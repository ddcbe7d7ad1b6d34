using System;

namespace WmsTransfer.Model
{
    /// <summary>
    /// 客户收货信息(可用于单据与客户档案)
    /// </summary>
    public class GALREVODeliveryinfo
    {
		/// <summary>
		/// 收货人姓名
		/// </summary>
		public string ReceiverPeople = string.Empty;
		/// <summary>
		/// 收货人固话
		/// </summary>
		public string ReceiverTelephone = string.Empty;
		/// <summary>
		/// 收货人手机
		/// </summary>
		public string ReceiverCellPhone = string.Empty;
		/// <summary>
		/// 收货人邮编
		/// </summary>
		public string ReceiverZipCode = string.Empty;
		/// <summary>
		/// 省份
		/// </summary>
		public string Province = string.Empty;
		/// <summary>
		/// 城市
		/// </summary>
		public string City = string.Empty;
		/// <summary>
		/// 地区
		/// </summary>
		public string District = string.Empty;
		/// <summary>
		/// 是否需要开具发票
		/// </summary>
		public bool IsNeedInvoice = false;
		/// <summary>
		/// 发票抬头
		/// </summary>
		public string ReceiptTitle = string.Empty;
		/// <summary>
		/// 收货人地址
		/// </summary>
		public string ReceiverAddress = string.Empty;
    }

    /// <summary>
    /// 发送单据修改客户收货信息的实体
    /// </summary>
    public class GALREVOModifyDeliveryinfoModel : GALREVODeliveryinfo
    {
		/// <summary>
		/// Id and Btypeid are added on top of the delivery fields so one object carries both the
		/// keys and the new address.
		/// </summary>
		public UInt64 Id = 0;
		public UInt64 Btypeid = 0;
    }
}
