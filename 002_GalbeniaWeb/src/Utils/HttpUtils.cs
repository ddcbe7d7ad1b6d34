/*
 * Sends a body by HTTP POST with WebClient, using one named charset both to encode the request and
 * to decode the response text.
 */
using System.Net;
using System.Text;

namespace Galbenia.Web.Utils
{
    public class HttpUtils
    {
        /// <summary>
        /// POST JSON到url，按charset读取应答文本
        /// </summary>
        public string DoPost(string url, string body, string charset)
        {
            using (WebClient client = new WebClient())
            {
                // An unknown charset name makes Encoding.GetEncoding throw before anything is
                // sent.
                Encoding encoding = Encoding.GetEncoding(charset);
                client.Encoding = encoding;
                client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=" + charset;
                return client.UploadString(url, "POST", body);
            }
        }
    }
}
