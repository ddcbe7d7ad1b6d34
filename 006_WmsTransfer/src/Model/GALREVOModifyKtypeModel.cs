/*
 * Field holders for a record's descriptive, address and contact fields. The modify model inherits
 * all of them and adds an unsigned 64-bit Id.
 */
using System;

namespace WmsTransfer.Model
{
    /// <summary>
    /// 修改仓库信息实体
    /// </summary>
    public class GALREVOKtypeInfo
    {
        public string FullName = "";
        public string Name = "";
        public string UserCode = "";
        public string Comment = "";
        public string province = "";
        public string city = "";
        public string section = "";
        public string address = "";
        public string zip = "";
        public string contactor = "";
        public string phone = "";
        public int sendtype = 0;
        /// <summary>
        /// Starts at -1, unlike the other integer fields, which start at 0.
        /// </summary>
        public int customstype = -1;
        public int bondedtype = 0;
    }

    public class GALREVOModifyKtypeModel:GALREVOKtypeInfo
    {
        public UInt64 Id = 0;
    }
}
