/*
 * Checks the chart image page through the shared site. A demo page registers a chart and answers
 * JSON whose image field is the image URL. The test appends drawing options to that URL and reads
 * a PNG whose header must show the zoomed size. An unknown chart ID must give a 500 with a JSON
 * error.
 */
using System;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// W1: a chart registered in the session (examples/ChartExample) drawn by UI/Chart/Image.aspx.
    /// </summary>
    [Collection("Site")]
    public class ChartImageTests
    {
        private readonly SiteFixture site;

        public ChartImageTests(SiteFixture site)
        {
            this.site = site;
        }

        [Theory]
        [InlineData("0", "")]
        [InlineData("1", "&IsValueVisible=true")]
        public void ChartIsPngOfZoomedSize(string mode, string extra)
        {
            SiteClient client = site.NewClient();
            string image = (string)SiteClient.Json(client.Get("Examples/ChartDemo.aspx?title=%E9%94%80%E9%87%8F&data=a:3,b:5.5,c:12&width=400&height=300"))["image"];

            // The returned URL must already carry a query string, because options are appended
            // with &. ZoomFactor 1.5 turns 400×300 into 600×450 in both modes.
            HttpResponseMessage png = client.Get(image + "&Mode=" + mode + "&ZoomFactor=1.5" + extra);

            Assert.Equal(HttpStatusCode.OK, png.StatusCode);
            Assert.Equal("image/x-png", png.Content.Headers.ContentType.MediaType);
            byte[] bytes = png.Content.ReadAsByteArrayAsync().Result;
            Assert.Equal("PNG", System.Text.Encoding.ASCII.GetString(bytes, 1, 3));
            // In a PNG's IHDR chunk, width sits at offset 16 and height at offset 20, both
            // big-endian.
            Assert.Equal(600, ReadInt(bytes, 16));
            Assert.Equal(450, ReadInt(bytes, 20));
        }

        [Fact]
        public void MissingChartGivesItsError()
        {
            HttpResponseMessage response = site.NewClient().Get("UI/Chart/Image.aspx?ID=nochart");
            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Equal("找不到Chart控件！", (string)SiteClient.Json(response)["error"]);
        }

        private static int ReadInt(byte[] bytes, int offset)
        {
            // Builds a big-endian integer from four bytes, e.g. 00 00 02 58 gives 2×256+88 = 600.
            return bytes[offset] << 24 | bytes[offset + 1] << 16 | bytes[offset + 2] << 8 | bytes[offset + 3];
        }
    }
}
