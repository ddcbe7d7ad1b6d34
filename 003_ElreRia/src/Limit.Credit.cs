/*
 * Operator right read by the customer credit page (Base/BTypeCredit.cs) for its import/export
 * button. Like every other piece, the getter hands the OperatorLimit member of the same name to
 * GetValue and returns its answer unchanged.
 */
using ElreRia.Common;

namespace ElreRia
{
    public static partial class Limit
    {
        #region 客户信用额度

        /// <summary>
        /// 客户信用额度批量导入导出权限
        /// </summary>
        public static bool LIMIT_CONTANTSOT_CREDITBATCHINEXPORT { get { return GetValue(OperatorLimit.LIMIT_CONTANTSOT_CREDITBATCHINEXPORT); } }

        #endregion
    }
}
