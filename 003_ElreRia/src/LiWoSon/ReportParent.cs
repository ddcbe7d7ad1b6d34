using Galbenia.Web.Script;

namespace LiWoSon
{
    /// <summary>
    /// 报表页面的基类：需要登录，页面数据放在Context中
    /// </summary>
    [NeedLogin]
    public abstract class ReportParent : Page
    {
    }
}
