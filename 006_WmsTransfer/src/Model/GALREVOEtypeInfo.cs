using System;

namespace WmsTransfer.Model
{
    /// <summary>
    /// 职员档案实体
    /// </summary>
    public class GALREVOEtypeInfo
    {
		/// <summary>
		/// 全编码
		/// </summary>
		public string FullName = string.Empty;
		/// <summary>
		/// 名称(职员名称)
		/// </summary>
		public string Name = string.Empty;
		/// <summary>
		/// 短编码(面单中显示的编码)
		/// </summary>
		public string UserCode = string.Empty;
		/// <summary>
		/// 部门Id
		/// </summary>
		public UInt64 Deptid = 0;
		/// <summary>
		/// 手机号码
		/// </summary>
		public string Mobile = string.Empty;
		/// <summary>
		/// 座机号码
		/// </summary>
		public string Tel = string.Empty;
		/// <summary>
		/// 备注
		/// </summary>
		public string Comment = string.Empty;
		/// <summary>
		/// 拼音简码
		/// </summary>
		public string NamePy = string.Empty;
    }

    /// <summary>
    /// 修改类继承的基类
    /// </summary>
    public class GALREVOModifyEtypeModel : GALREVOEtypeInfo
    {
		/// <summary>
		/// WMS系统档案Id
		/// </summary>
		public UInt64 Id = 0;
    }
}
