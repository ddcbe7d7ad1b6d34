using System.IO;
using System.Web;
using System.Web.SessionState;
using Galbenia.Web.Script;

namespace Enterprise.Tests
{
    /// <summary>The ERP's session and operators for in-process tests.</summary>
    public static class ErpSession
    {
        /// <summary>A request whose session holds the operator, as stubs/SignIn leaves it.</summary>
        public static HttpContext SignIn(string userID, string stypeID = null, string query = "")
        {
            HttpContext context = new HttpContext(new HttpRequest("", "http://127.0.0.1/", query), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            context.Session["UserID"] = userID;
            context.Session["StypeID"] = stypeID;
            HttpContext.Current = context;
            return context;
        }

        /// <summary>Runs SQL on A8_Data through the replacement with @p0, @p1… as its values.</summary>
        public static void Execute(string sql, params object[] values)
        {
            using (DbHelper db = TestDatabase.Open())
            {
                for (int i = 0; i < values.Length; i++)
                    db.AddParameter("@p" + i, values[i]);
                db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>Puts the operator into LoginUser with the rights string lim.</summary>
        public static void SetOperator(string userID, string lim, string stypeID = "00001")
        {
            Execute("DELETE FROM LoginUser WHERE ETypeID = @p0", userID);
            Execute("INSERT INTO LoginUser (ETypeID, UserName, STypeID, Lim) VALUES (@p0, @p0, @p1, @p2)", userID, stypeID, lim);
        }
    }
}
