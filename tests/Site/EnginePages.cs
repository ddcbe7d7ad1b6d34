/*
 * Two test pages served by the site. One requires a signed-in session and echoes its cid page
 * parameter. The other exposes a database-backed pager source with summary items and an expanded
 * column. Each Initialize stores its result in Context, which the tests read back as the page's
 * JSON.
 */
using System.Web;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;

namespace Enterprise.Tests.Engine
{
    /// <summary>
    /// /Engine/LoginOnly.aspx: a [NeedLogin] page that answers its page parameter cid.
    /// </summary>
    [NeedLogin]
    public class LoginOnly : PageService
    {
        public override void Initialize()
        {
            // cid falls back to 1 when the page parameters do not hold it.
            Context["cid"] = PageParams.GetValue<int>("cid", 1);
        }
    }
}

namespace Enterprise.Tests.Engine
{
    /// <summary>
    /// /Engine/PagerPage.aspx: a grid whose rows come from the database, with a summed column and expanded columns.
    /// </summary>
    public class PagerPage : Page
    {
        public override void Initialize()
        {
            Context["list"] = new Source();
        }

        [System.Serializable]
        private class Source : DbPagerDataSource, IPagerDataColumnExpand
        {
            public Source() : base(System.Configuration.ConfigurationManager.ConnectionStrings["A8_Data"].ConnectionString)
            {
            }

            protected override System.Data.DataTable DoQuery(DbHelper dbHelper)
            {
                // The query yields row a with qty 2 (from @n) and row b with qty 3, so the summed
                // qty is 5.
                dbHelper.AddParameter("@n", 2);
                return dbHelper.ExecuteSQL("SELECT 'a' AS usercode, @n AS qty UNION ALL SELECT 'b', 3");
            }

            public override void AddSummaryItems(SummaryItemCollection items)
            {
                items.Add("qty");
                items.Add("usercode", SummaryKind.None);
                // _count is fixed from the rows already queried, which is 2 here.
                items.Add("_count", QueryData.Rows.Count);
            }

            public void ExpandColumn(ColumnExpandInfo info)
            {
                info.Captions.Add("数量");
                info.DataFields.Add("qty");
            }
        }
    }
}
