// Shared by the HTTP stand-ins (stubs/PrintServer, SmsServer, WmsServer): listens on 127.0.0.1 and writes
// what the stand-in answers to each request as UTF-8 JSON; a null answer is a 404.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace Stubs
{
    public abstract class JsonListener
    {
        readonly HttpListener listener = new HttpListener();

        protected JsonListener(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch (Exception) { return; }
                    var answer = Answer(ctx.Request);
                    var bytes = Encoding.UTF8.GetBytes(answer == null ? "" : JsonConvert.SerializeObject(answer));
                    ctx.Response.StatusCode = answer == null ? 404 : 200;
                    ctx.Response.ContentType = "application/json; charset=utf-8";
                    ctx.Response.ContentLength64 = bytes.Length;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() { listener.Close(); }

        /// <summary>The answer to a request; null answers 404.</summary>
        protected abstract object Answer(HttpListenerRequest request);

        protected static string ReadBody(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8)) return reader.ReadToEnd();
        }
    }
}
