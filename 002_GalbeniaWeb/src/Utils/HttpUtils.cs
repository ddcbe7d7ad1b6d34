using System.IO;
using System.Net;
using System.Text;

namespace Galbenia.Web.Utils
{
    public class HttpUtils
    {
        /// <summary>
        /// POST 请求，请求体与应答都按 charset 编码
        /// </summary>
        public string DoPost(string url, string body, string charset)
        {
            Encoding encoding = Encoding.GetEncoding(charset);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json; charset=" + charset;
            byte[] data = encoding.GetBytes(body);
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
