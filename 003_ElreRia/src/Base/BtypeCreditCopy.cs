/*
 * Supports copying credit limits from one branch to other branches. The pager source lists leaf
 * rows from F_GetManSType for the current operator, filtered by code and name fragments and
 * leaving out the branch given as stypeid. CopyCredit adds the operator id to the client's
 * parameters and runs Gp_BtypeCreditCopy. Initialize starts the list with empty parameters, so
 * every filter value binds as an empty string.
 */
using System.Data;
using System.Data.SqlClient;
using System;
using System.Collections.Generic;
using ElreRia.Base;
using ElreRia;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;
using LiWoSon;
using ElreRia.Common;

namespace ElreRia.Base
{
    public class BtypeCreditCopy : ReportParent
    {
        public override void Initialize()
        {
            base.Initialize();
            IHashObject queryParam = new HashObject();
            Context["list"] = new BtypeCreditCopyPagerSource(queryParam);
        }

        [WebMethod]
        public bool CopyCredit(IHashObject queryParams)
        {
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                queryParams["OperatorId"] = UserInfo.UserID;
                int rtnValue = dbHelper.ExecuteReturnValueProcedure("Gp_BtypeCreditCopy", queryParams);
                // True only when the procedure returns 0; any other return value gives false.
                if (rtnValue == 0) return true;
                return false;
            }
        }

        [Serializable]
        private class BtypeCreditCopyPagerSource : DbPagerDataSource
        {
            public BtypeCreditCopyPagerSource(IDictionary<string, object> parObj): base(UserInfo.ConnectionString)
            {
                queryParams = (IHashObject)parObj;
            }

            protected override DataTable DoQuery(DbHelper dbHelper)
            {
                // sonnum=0 keeps only rows without children. The surrounding % signs match a
                // fragment anywhere, so an empty fragment matches every non-null value. A % or _
                // typed by the user acts as a wildcard.
                string strSql = "select typeid as stypeid,UserCode,FullName from F_GetManSType(@operatorid) where usercode like '%'+@usercode+'%' and fullname like '%'+@fullname+'%' and sonnum=0 ";
                // The exclusion is added only for a non-empty stypeid, while @stypeid is bound
                // below in every case.
                if (queryParams.GetValue<string>("stypeid", "") != "")
                {
                    strSql += " and typeid <> @stypeid ";
                }
                strSql += " order by usercode";
                dbHelper.AddParameter("@operatorid", UserInfo.UserID);
                // Missing keys bind an empty string, which the LIKE turns into match-all.
                dbHelper.AddParameter("@usercode", !queryParams.ContainsKey("usercode") ? "" : queryParams["usercode"]);
                dbHelper.AddParameter("@fullname", !queryParams.ContainsKey("fullname") ? "" : queryParams["fullname"]);
                dbHelper.AddParameter("@stypeid", !queryParams.ContainsKey("stypeid") ? "" : queryParams["stypeid"]);
                return dbHelper.ExecuteSQL(strSql);
            }

            /// <summary>
            /// Adds a fixed set of selector parameters to the given helper and returns that same
            /// helper. The obj argument is not read.
            /// </summary>
            DbHelper GetParameter(DbHelper dbHelper, IHashObject obj)
            {
                dbHelper.AddParameter("@OperatorID", UserInfo.UserID);     //操作员ID
                dbHelper.AddParameter("@TypeName", "sfavstype");             //往来单位
                dbHelper.AddParameter("@IsSon", 0);                        //是否需要筛选末级
                dbHelper.AddParameter("@IsStop", 1);                       //是否需要筛选停用
                dbHelper.AddParameter("@IsLimit", 1);                      //是否需要筛选数据权限
                dbHelper.AddParameter("@Filter", "");                      //过滤条件(暂时没有用)
                dbHelper.AddParameter("@SelectorType", "vs");              //弹出框类型 
                dbHelper.AddParameter("@TypeId", "");
                dbHelper.AddParameter("@IsNext", 1);                      //是否可以前置选择
                dbHelper.AddParameter("@otherTypeid", "");                 //其他往来单位类型
                dbHelper.AddParameter("@Flag", 1);                         //是否统计数量
                return dbHelper;
            }
        }
    }

}
