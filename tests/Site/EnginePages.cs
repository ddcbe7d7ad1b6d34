using System.Web;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;

namespace Enterprise.Tests.Engine
{
    /// <summary>
    /// /Engine/TestSignIn.aspx: puts an operator into the session as the ERP's sign-in does (tests only).
    /// </summary>
    public class TestSignIn : WebService
    {
        [WebMethod]
        public void SignIn(string userId)
        {
            HttpContext.Current.Session["UserID"] = userId;
        }
    }

    /// <summary>
    /// /Engine/LoginOnly.aspx: a [NeedLogin] page that answers its page parameter cid.
    /// </summary>
    [NeedLogin]
    public class LoginOnly : PageService
    {
        public override void Initialize()
        {
            Context["cid"] = PageParams.GetValue<int>("cid", 1);
        }
    }
}
