/*
 * Exercises the two engine test pages through fresh site sessions. The login-only page is refused,
 * then allowed after signing in. The pager page's JSON rows, summary and columns must match its
 * fixed query.
 */
using System.Linq;
using System.Net;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("Site")]
    public class PageEngineTests
    {
        private readonly SiteFixture site;

        public PageEngineTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void NeedLoginPageIsRefusedUntilSignedIn()
        {
            SiteClient client = site.NewClient();
            var refused = client.Get("Engine/LoginOnly.aspx?cid=7");
            // An unsigned session gets 401 with a JSON error body.
            Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
            Assert.Equal("请先登录", (string)SiteClient.Json(refused)["error"]);

            client.SignIn("00001");
            var page = client.Get("Engine/LoginOnly.aspx?cid=7");
            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            Assert.Equal(7, (int)SiteClient.Json(page)["cid"]);
            // A pageParams JSON argument holding cid 9 wins over the query-string cid 7.
            Assert.Equal(9, (int)SiteClient.Json(client.Get("Engine/LoginOnly.aspx?cid=7&pageParams=%7B%22cid%22%3A9%7D"))["cid"]);
        }
    
        [Fact]
        public void PagerSourceAnswersRowsSummaryAndColumns()
        {
            var list = SiteClient.Json(site.NewClient().Get("Engine/PagerPage.aspx"))["list"];
            Assert.Equal(new[] { "a", "b" }, list["rows"].Select(row => (string)row["usercode"]));
            // qty sums 2 and 3 to 5.
            Assert.Equal(5m, (decimal)list["summary"]["qty"]);
            Assert.Equal(2, (int)list["summary"]["_count"]);
            Assert.Equal("数量", (string)list["columns"]["Captions"][0]);
        }
    }
}
