namespace ElreRia.Vch
{
    /// <summary>
    /// ERP单据类型
    /// </summary>
    public static class BillType
    {
        /// <summary>
        /// 取件单
        /// </summary>
        public const int WX_GETBACK_VCHTYPE = 167;
        /// <summary>
        /// 换机单
        /// </summary>
        public const int WX_REPLACE_VCHTYPE = 168;
        /// <summary>
        /// 送修单（代码中未给出编号，取168与报修单171之间的空位）
        /// </summary>
        public const int WX_SEND_VCHTYPE = 169;
        /// <summary>
        /// 送修返回单（同上）
        /// </summary>
        public const int WX_SENDBACK_VCHTYPE = 170;
    }
}
