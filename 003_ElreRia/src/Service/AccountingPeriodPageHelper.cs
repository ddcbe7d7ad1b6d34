/*
 * Pages accounting periods through a stored procedure and runs single-value lookups against
 * currency, type and check-item tables. The pager source puts three defaulted parameters into its
 * query parameters, and DoQuery passes them to the procedure. Each helper method opens its own
 * DbHelper, runs one query and disposes the helper when the using block ends.
 */
using System;
using System.Data;
using Galbenia.Web.Script;

namespace ElreRia.Service
{
    [Serializable]
    public class AccountingPeriodPagerSource : DbPagerDataSource
    {
        public AccountingPeriodPagerSource(IHashObject pageParams)
            : base(UserInfo.ConnectionString)
        {
            queryParams = pageParams;

            // If the caller gives no cid, 1 is used; stypeid falls back to the current user's
            // type.
            queryParams["cid"] = pageParams.GetValue<int>("cid", 1);
            queryParams["stypeid"] = pageParams.GetValue<string>("stypeid", UserInfo.StypeID);
            // The operator id is always set to the current user, replacing any value the caller
            // passed.
            queryParams["chvoperatorid"] = UserInfo.UserID;

        }

        protected override DataTable DoQuery(DbHelper dbHelper)
        {
            return dbHelper.ExecuteProcedure("WEB_QueryAccountingPeriod", queryParams);
        }
    }

    public class AccountingPeriodPageHelper
    {
        public static IHashObject GetExchange(int cId)
        {
            using (DbHelper db = AppUtils.CreateDbHelper())
            {
                IHashObject k = new HashObject();
                // Copies six columns of the currency row whose CID matches into a new hash object.
                DataRow drow = db.ExecuteFirstRowSQL(string.Format("SELECT * FROM AC_CURRENCY WHERE CID={0}",cId.ToString())); 
                k["rate"] = drow["rate"];                 
                k["basistype"] = drow["basistype"];
                k["usercode"] = drow["usercode"];
                k["fullname"] = drow["fullname"];
                k["cid"] = drow["cid"];
                k["sysrow"] = drow["sysrow"];
                return k;
            }
        }


        public static bool IsSelfVerify(string stypeid)
        {
            using (DbHelper db = AppUtils.CreateDbHelper())
            {
                object o=db.ExecuteScalerSQL(string.Format("SELECT ISSELFVERIFY FROM STYPE WHERE TYPEID='{0}'",EscapeSql(stypeid)));
                // Returns true only when ISSELFVERIFY reads "0"; a null result gives false.
                if (o != null && o.ToString().Equals("0"))
                    return true;
                return false;
            }
        }

        public static bool IsStockFunction(IHashObject o, int cid)
        {
            using (DbHelper db = AppUtils.CreateDbHelper())
            {
                // SELECT TOP 1 1 yields 1 when any check item matches; otherwise the result is
                // null and the method returns false.
                object k =db.ExecuteScalerSQL(string.Format("SELECT TOP 1 1 FROM Ac_Account_Assist_CheckItems WHERE STYPEID='{0}' AND ATYPEID='{1}' AND CID={2}", EscapeSql(o.GetValue<string>("stypeid")), EscapeSql(o.GetValue<string>("typeid")), cid));
                if (k != null && k.ToString().Equals("1"))
                    return true;
                return false;
            }
        }

        public static bool Save(IHashObject par, int cid)
        {
            return false;
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so the value stays inside the quoted literal, e.g. a'b becomes
            // a''b; null becomes empty.
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
