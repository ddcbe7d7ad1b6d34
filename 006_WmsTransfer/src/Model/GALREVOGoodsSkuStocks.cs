using System;

namespace WmsTransfer.Model
{
    /// <summary>
    /// 库存信息实体
    /// </summary>
    public class GALREVOGoodsSkuStocks
    {
		/// <summary>
		/// 条码档案Id
		/// </summary>
		public UInt64 PTypeId = 0;
		/// <summary>
		/// 仓库Id
		/// </summary>
		public UInt64 KTypeId = 0;
		/// <summary>
		/// 规格档案Id
		/// </summary>
		public UInt64 SkuId = 0;
		/// <summary>
		/// 库存是否停用
		/// </summary>
		public bool IsStop = false;		
		/// <summary>
		/// 库存数量
		/// </summary>
		public decimal Qty = 0.0M;
		/// <summary>
		/// 库存金额
		/// </summary>
		public decimal Total = 0.0M;
		/// <summary>
		/// 尺码名称
		/// </summary>
		public string Prop1name = string.Empty;
		/// <summary>
		/// 颜色名称
		/// </summary>
		public string Prop2name = string.Empty;
		/// <summary>
		/// 批次Id
		/// </summary>
		public UInt64 ProfileId = 0;
    }
}
