// Stands in for the cloud-print server that GraspCloundPrintService.GetToken calls: on 127.0.0.1 it answers
// POST /Authenticate {appPublicKey, userName, operatorName, hash, nonce}, checking the hash (Base64 of the middle 16
// hex characters of MD5(public key + nonce + secret)) against the secret it holds for that public key, with
// {"Success":true,"Result":{"Data":token}} or {"Success":false}. Start: PrintServer.exe --port 8090 --app <publicKey>=<secret>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PrintServer
{
    public class PrintServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly IDictionary<string, string> secrets;

        public PrintServer(int port, IDictionary<string, string> secrets)
        {
            this.secrets = secrets;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public static void Main(string[] args)
        {
            int port = 8090;
            Dictionary<string, string> secrets = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--app") secrets[args[i + 1].Split('=')[0]] = args[i + 1].Substring(args[i + 1].IndexOf('=') + 1);
            }
            new PrintServer(port, secrets);
            Console.WriteLine("Print server on http://127.0.0.1:" + port + "/");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        private void OnRequest(IAsyncResult result)
        {
            HttpListenerContext context;
            try { context = listener.EndGetContext(result); } catch (Exception) { return; }
            listener.BeginGetContext(OnRequest, null);
            object answer = new { Success = false };
            if (context.Request.HttpMethod == "POST" && context.Request.Url.AbsolutePath.TrimEnd('/') == "/Authenticate")
            {
                JObject body = JObject.Parse(new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd());
                string publicKey = (string)body["appPublicKey"], secret;
                if (publicKey != null && secrets.TryGetValue(publicKey, out secret) && (string)body["hash"] == Hash(publicKey + (string)body["nonce"] + secret))
                {
                    answer = new { Success = true, Result = new { Data = Guid.NewGuid().ToString("N") } };
                }
            }
            else
            {
                context.Response.StatusCode = 404;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Hash(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                string hex = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text)), 4, 8).Replace("-", "").ToLower();
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(hex));
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
