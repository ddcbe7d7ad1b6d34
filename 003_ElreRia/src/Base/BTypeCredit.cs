/*
 * Backs the page for customer credit limits per branch. Initialize fills the page context with a
 * pager source, page row and credit limit settings, the user's branch, and two Limit values. Web
 * methods save one limit through a stored procedure, import limits from a spreadsheet template,
 * and export them. The nested pager source calls Web_GetBtypeCredit, which returns two leading
 * columns followed by a variable set of columns. It turns those extra columns into captioned
 * display columns and summary totals. The first query after construction returns an empty table.
 */
using System.Data;
using System.Data.SqlClient;
using System;
using ElreRia.Base;
using ElreRia;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;
using LiWoSon;
using ElreRia.Common;
using System.Collections.Generic;

namespace ElreRia.Base
{
    public class BTypeCredit : ReportParent
    {
        public override void Initialize()
        {
            base.Initialize();
            // The parameters start empty, so the constructor marks this as a first query and the
            // list opens with no rows.
            HashObject queryParam = new HashObject();
            Context["list"] = new BtypeCreditPagerSource(queryParam);
            BaseUtils.InitPageRows(Context);
            BaseUtils.InitCreditLimits(Context);

            Context["sfullname"] = UserInfo.SFullName;
            // styleData carries the user's branch name and id as one object, separate from the
            // plain "sfullname" entry.
            HashObject styleData = new HashObject();
            styleData["sfullname"] = UserInfo.SFullName;
            styleData["stypeid"] = UserInfo.StypeID;

            Context["styleData"] = styleData;
            Context["LIMIT_CREDIT_MANAGE_EDIT"] = Limit.LIMIT_CREDIT_MANAGE_EDIT;
            Context["btnImport"] = Limit.LIMIT_CONTANTSOT_CREDITBATCHINEXPORT;
        }

        /// <summary>
        /// 保存客户信息
        /// </summary>
        [WebMethod]
        public int Save(IHashObject data)
        {
            // This runs before the try block. A failure here, or a null stypeid value, reaches the
            // caller without being rewrapped.
            AppUtils.GetBaseInfo("stype", data["stypeid"].ToString(), 1);
            try
            {
                int rtnValue = 0;
                using (DbHelper dbHelper = AppUtils.CreateDbHelper())
                {
                    // The operator id is added to the same object, so the procedure receives it
                    // along with the client's fields.
                    data["OperatorId"] = UserInfo.UserID;
                    // The procedure's return value is passed back to the client unchanged.
                    rtnValue = dbHelper.ExecuteReturnValueProcedure("Gp_BtypeCreditSet", data);
                }
                return rtnValue;
            }
            catch (Exception ex)
            {
                // Only the message is kept, so the caller sees a plain Exception without the
                // original type or stack trace.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 导入信用额度
        /// </summary>
        [WebMethod]
        public IHashObjectList ImportData(HashObject data)
        {
            BtypeLineBase lineBase = new BtypeLineBase();
            string templateName = "信用额度导入模板";
            string procedureName = "GP_CreditCheckDetail_ImportCredit";
            string[] columns = GetImportColumns();
            // The import reads the uploaded file named by data["pathfilename"] against the named
            // template. It maps the sheet onto the column keys in order and hands the rows to the
            // import procedure.
            return lineBase.Import(data["pathfilename"].ToString(), templateName, columns, procedureName, "");
        }

        public string[] GetImportColumns()
        {
            // The order here is the order of the template's columns: branch code and name,
            // customer code and name, then the limit.
            return new string[] { "sUserCode", "sFullName", "bUserCode", "bFullName", "credit" };
        }

        /// <summary>
        /// 导出信用额度
        /// </summary>
        [WebMethod]
        public string ExportNpoi(string filepath, HashObjectList queryParam)
        {
            BtypeLineBase lineBase = new BtypeLineBase();
            return lineBase.ExportNpoi(filepath, queryParam);
        }

        [Serializable]
        private class BtypeCreditPagerSource : DbPagerDataSource, IPagerDataColumnExpand
        {
            public BtypeCreditPagerSource(IDictionary<string, object> parObj): base(UserInfo.ConnectionString)
            {
                queryParams = (IHashObject)parObj;
                // Any value under isfistquery at construction gives 0, and an absent key gives 1.
                // The page's empty parameters therefore mark a first query.
                queryParams["isfistquery"] = queryParams.ContainsKey("isfistquery") ? 0 : 1;
            }

            /// <summary>
            /// Index of the first variable column, skipping the two leading columns.
            /// </summary>
            private const int cCustomerColumnStartIndex = 2;
            /// <summary>
            /// Receives the output parameters of Web_GetBtypeCredit. AddSummaryItems reads
            /// "colCount" from it, so it only holds data after a real query.
            /// </summary>
            IHashObject data = new HashObject();//sql返回值对象
            protected override DataTable DoQuery(DbHelper dbHelper)
            {
                // Without StypeID, the query falls back to the logged-in user's branch. Without
                // BtypeID, the filter is an empty string.
                queryParams["stypeid"] = !queryParams.ContainsKey("StypeID") ? UserInfo.StypeID : queryParams["StypeID"].ToString();
                queryParams["btypeid"] = !queryParams.ContainsKey("BtypeID") ? "" : queryParams["BtypeID"].ToString();
                // The page number is always 1, and the page size comes from the current user's
                // setting.
                queryParams["pageno"] = 1;
                queryParams["pagesize"] = CurrUser.PagerPageSize;
                queryParams["OperatorId"] = UserInfo.UserID;
                queryParams["colcount"] = 0;
                queryParams["isPrintall"] = 0;
                // When the source is used for reporting, isPrintall is set to 1 for the procedure.
                if (IsReporting)
                {
                    queryParams["isPrintall"] = 1;
                }
                // The first load skips the procedure entirely and shows an empty grid.
                if (queryParams["isfistquery"].ToString() == "1")
                    return new DataTable();//第一次加载列表不出数据
                else
                {
                    return dbHelper.ExecuteOutputParameterProcedure("Web_GetBtypeCredit", ref data, queryParams);
                }
            }
            public override void AddSummaryItems(SummaryItemCollection items)
            {
                DataTable dt = QueryData;
                // With no rows, only the _customercount item is added, and no totals.
                if (dt.Rows.Count <= 0)
                    items.Add("_customercount", SummaryKind.None);
                else
                {
                    // Example: columns usercode, fullname, A, B give totals for A and B. Then
                    // totalcredit is added, and _customercount takes the procedure's colCount
                    // output.
                    for (int i = dt.Columns.Count, k = cCustomerColumnStartIndex; k < i; k++)
                    {
                        items.Add(dt.Columns[k].ColumnName);
                    }
                    items.Add("totalcredit");
                    items.Add("_customercount", data["colCount"]);
                }

            }

            public void ExpandColumn(ColumnExpandInfo info)
            {
                DataTable dt = QueryData;
                if (dt.Rows.Count > 0)
                {
                    // This removes columns from the shared QueryData table, so column positions
                    // change for any later reader: the variable columns now start at index 0.
                    dt.Columns.Remove("usercode");
                    dt.Columns.Remove("fullname");
                    int c = dt.Columns.Count;
                    info.Name = "Customer";
                    for (int i = 0; i < c; i++)
                    {
                        string colName = dt.Columns[i].ColumnName;
                        if (info.DataFields.Contains(colName))
                            continue;
                        // The caption is the text after the first underscore: "01_Main" gives
                        // "Main". A name without an underscore gives IndexOf -1, so the whole name
                        // is used.
                        info.Captions.Add(colName.Substring(colName.IndexOf('_') + 1));
                        info.DataFields.Add(colName);
                    }
                }
            }


        }
    }

}
