using ElreRia;
using ElreRia.Common;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;

namespace Enterprise.Tests.Erp
{
    /// <summary>
    /// /Erp/LimitProbe.aspx (tests only): the signed-in operator's rights as a page reads them, and the SysData1
    /// invalidations nothing in the site calls.
    /// </summary>
    [NeedLogin]
    public class LimitProbe : Page
    {
        public override void Initialize()
        {
            Context["flags"] = new[] { Limit.LIMIT_NULL, Limit.BBS_RIGHT_READ, Limit.BBS_RIGHT_WRITE,
                Limit.CheckLimit(OperatorLimit.LIMIT_WX_GETBACK_BILL_VCHPASS), Limit.LIMIT_CONTANTSOT_CREDITBATCHINEXPORT,
                Limit.GetValue(1), Limit.GetValue(1905),
                Limit.LIMIT_OMBILL_QUERY, Limit.LIMIT_OM_QuestionReply };
            Context["length"] = Limit.LimitString.Length;
        }

        [WebMethod]
        public void InvalidateSysData1(string dataBase)
        {
            if (dataBase == null)
                SysData1.InvalidateAllCache();
            else
                SysData1.InvalidateCache(dataBase);
        }
    }
}
