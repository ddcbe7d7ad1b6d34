/*
 * Reads and saves WMS-to-ERP contrast settings through stored procedures on a DbHelper that the
 * caller supplies. A read passes the type and a contrast type that defaults to 1. A save sends the
 * whole DataTable as one parameter inside a transaction, under a lock shared by the whole process,
 * and picks the procedure by type.
 */
using System;
using Galbenia.Web.Script;
using System.Data;

namespace WmsTransfer.BaseSetting
{
    public class WmsSettingDbOperate
    {
        /// <summary>
        /// Static, so only one save runs at a time in the process, whichever helper each caller
        /// passes in.
        /// </summary>
        private static readonly object _save = new object();
        public static IHashObjectList GetSavedContrastSetting(DbHelper helper,int type, int contrastType=1)
        {
            helper.AddParameter("@Type", type);
            helper.AddParameter("@ContrastType", contrastType);
            return helper.ProcedureSelect("Web_QueryWmsErpContrastSetting");
        }

        public static bool DoSaveContrastSetting(DbHelper helper, DataTable data,int type)
        {
            lock (_save)
            {
                try
                {
                    helper.CommandTimeout = 2000;
                    helper.BeginTransaction();

                    helper.AddParameter("@Data", data);
                    // Type 6 goes to its own procedure and gets no @Type parameter; every other
                    // type shares one procedure that is told the type through @Type.
                    if (type == 6)
                    {
                        helper.ExecuteNonQueryProcedure("Gp_SaveWmsErpPtypeContrastSetting");
                    }
                    else
                    {
                        helper.AddParameter("@Type", type);
                        helper.ExecuteNonQueryProcedure("Gp_SaveWmsErpContrastSetting");
                    }
                    
                    helper.CommitTransaction();
                    return true;
                }
                catch (Exception ex)
                {
                    // The label only feeds the log line; types other than 1, 2, 4, 5 and 6 are
                    // logged with an empty label.
                    var typeName = string.Empty;
                    if (type == 1)
                        typeName = "仓库信息";
                    else if (type == 2)
                        typeName = "客户信息";
                    else if (type == 4)
                        typeName = "职员信息";
                    else if (type == 5)
                        typeName = "项目信息";
                    else if (type == 6)
                        typeName = "商品SKU信息";

                    AppUtils.Log(typeName + "保存对照关系异常！原因：" + ex.Message, "");
                    // The rollback runs before the rethrow, so false is never returned: a commit
                    // returns true and a failure surfaces as the original exception.
                    helper.RollbackTransaction();
                    throw;
                }
            }
        }

    }
}
