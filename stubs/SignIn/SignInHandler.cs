// Stand-in for the sign-in service the platform calls (not in this repo): signs in an operator
// who exists in the database (LoginUser) and puts into the session what ElreRia.UserInfo reads.
// No password: it is for starting and testing the site here. Registered in 003_ElreRia/Web.config
// as SignIn.ashx?userid=...
using System.Web;
using System.Web.SessionState;
using ElreRia;
using Galbenia.Web.Script;

namespace SignIn
{
    public class SignInHandler : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            string userID = context.Request["userid"];
            IHashObject user;
            using (DbHelper db = AppUtils.CreateDbHelper())
            {
                db.AddParameter("@userid", userID);
                user = db.SelectFirstRow("SELECT l.ETypeID, l.UserName, l.STypeID, s.FullName FROM LoginUser l LEFT JOIN SType s ON s.TypeId = l.STypeID WHERE l.ETypeID = @userid");
            }
            context.Response.ContentType = "text/plain";
            if (user == null)
            {
                context.Response.StatusCode = 403;
                context.Response.Write("操作员不存在");
                return;
            }
            context.Session["UserID"] = user["etypeid"].ToString();
            context.Session["UserName"] = user["username"] as string;
            context.Session["StypeID"] = user["stypeid"] as string;
            context.Session["SFullName"] = user["fullname"] as string;
            // a new sign-in reads the operator's rights afresh
            Limit.InvalidateUserCache(userID);
            context.Response.Write("OK");
        }
    }
}
