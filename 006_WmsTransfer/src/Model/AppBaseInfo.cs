/*
 * Caches WMS connection settings and the auth token in static fields loaded from the sysdata
 * table, one row per subname. IniAppEnvironment must run first. It sets the log switch and uses
 * the subcomment of the log-switch row to decide whether the other settings are read from subvalue
 * or subcomment. IniAppTokenInfo then loads the token and its expiry; when the expiry has passed,
 * it calls WmsUtils.ProductBind with stored account values and reloads both.
 */
using Galbenia.Web.Script;
using System;
using System.Linq;
using System.Data;

namespace WmsTransfer.Model
{
    public static class AppBaseInfo
    {
        private static string appkey = "";
        private static string appsecret = "";
        private static string signkey = "";
        private static string token = "";
        /// <summary>
        /// Until IniAppTokenInfo runs, the expiry holds the time the static fields were
        /// initialised.
        /// </summary>
        private static DateTime expiresDate = DateTime.Now;
        private static string tokenUrl = "";
        private static string loginUrl = "";
        private static string apiUrl = "";
        private static int logSwitch = 1;

        public static string AppKey
        {
            get { return appkey; }
        }

        public static string AppSercret
        {
            get { return appsecret; }
        }

        public static string Signkey
        {
            get { return signkey; }
        }

        public static string Token
        {
            get { return token; }
        }

        public static DateTime ExpiresDate
        {
            get { return expiresDate; }
        }

        public static string TokenUrl
        {
            get { return tokenUrl; }
        }

        public static string LoginUrl
        {
            get { return loginUrl; }
        }

        public static string ApiUrl
        {
            get { return apiUrl; }
        }

        public static int LogSwitch
        {
            get { return logSwitch; }
        }

        public static void IniAppEnvironment(DbHelper db)
        {
            // The log switch is always read from subvalue; a missing row yields an empty string,
            // and Convert.ToInt32 throws on that.
            logSwitch = Convert.ToInt32(getWmsInfo("wms_logswitch", db));
            // Only a subcomment of exactly "test" moves the six reads below to subcomment; any
            // other value keeps them on subvalue.
            int column = getWmsInfo("wms_logswitch", db, 1) == "test" ? 1 : 0;
            appkey = getWmsInfo("wms_appkey", db, column);
            appsecret = getWmsInfo("wms_appsecret", db, column);
            signkey = getWmsInfo("wms_signkey", db, column);
            tokenUrl = getWmsInfo("wms_tokenurl", db, column);
            loginUrl = getWmsInfo("wms_loginurl", db, column);
            apiUrl = getWmsInfo("wms_apiurl", db, column);
        }

        public static void IniAppTokenInfo(DbHelper db)
        {
            token = getWmsInfo("wms_authtoken", db);
            // An empty token skips the expiry row and sets the expiry to now; otherwise the stored
            // text must parse as a date.
            expiresDate = string.IsNullOrEmpty(token) ? DateTime.Now : Convert.ToDateTime(getWmsInfo("wms_expiresdate", db));

            if (!string.IsNullOrEmpty(token))
            {
                // The check also fires when the expiry equals now; for example, expiry 09:00 with
                // now 09:30 gives a negative result and triggers a rebind.
                if (expiresDate.CompareTo(DateTime.Now) <= 0)
                {
                    WmsUtils.ProductBind(getWmsInfo("wms_CompanyName", db), getWmsInfo("wms_Password", db), getWmsInfo("wms_UserName", db), db);
                    // Both values are read again from sysdata after the bind call; nothing here
                    // retries if the expiry is still in the past.
                    token = getWmsInfo("wms_authtoken", db);
                    expiresDate = Convert.ToDateTime(getWmsInfo("wms_expiresdate", db));
                }
            }
        }

        /// <summary>
        /// 从sysdata获取需要配置信息
        /// </summary>
        /// <param name="subname"></param>
        /// <param name="db"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        private static string getWmsInfo(string subname, DbHelper db, int column = 0)
        {
            db.AddParameter("@subname", subname);
            // The subname is bound as a parameter, and only the first matching row is used.
            DataRow dr = db.ExecuteFirstRowSQL("select * from sysdata where subname = @subname");
            if (dr != null)
            {
                // column 0 reads subvalue and any other value reads subcomment.
                return column == 0 ? dr["subvalue"].ToString() : dr["subcomment"].ToString();
            }
            return "";
        }
    }
}
