// Stand-in for the cloud-print server that 002 GraspCloundPrintService asks for a token (not the real
// service; nothing is printed). HTTP on 127.0.0.1, one call: POST /Authenticate with the JSON body
// {appPublicKey, userName, operatorName, hash, nonce}. The hash must be Base64 of the UTF-8 text of the
// middle 16 hex characters (lower case) of MD5(appPublicKey + nonce + secret), with the secret it holds
// for that public key. Then it answers {"Success":true,"Result":{"Data":"<new token>"}}, else
// {"Success":false,"Message":...}. Issued tokens are kept in memory.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Stubs.Print
{
    public class PrintServer : JsonListener
    {
        readonly Dictionary<string, string> secrets;
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>();

        public PrintServer(int port, Dictionary<string, string> secrets) : base(port)
        {
            this.secrets = secrets;
        }

        protected override object Answer(HttpListenerRequest request)
        {
            object answer = null;
            try
            {
                if (request.HttpMethod == "POST" && request.Url.AbsolutePath == "/Authenticate")
                {
                    answer = Authenticate(JObject.Parse(ReadBody(request)));
                }
            }
            catch (Exception ex) { answer = new { Success = false, Message = "请求错误: " + ex.Message }; }
            return answer;
        }

        object Authenticate(JObject req)
        {
            var publicKey = (string)req["appPublicKey"] ?? "";
            string secret;
            if (!secrets.TryGetValue(publicKey, out secret) || (string)req["hash"] != Hash(publicKey + (string)req["nonce"] + secret))
                return new { Success = false, Message = "认证失败" };
            var token = Guid.NewGuid().ToString("N");
            tokens[token] = publicKey;
            return new { Success = true, Result = new { Data = token } };
        }

        static string Hash(string text)
        {
            using (var md5 = MD5.Create())
            {
                var middle = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text)), 4, 8).Replace("-", "").ToLower();
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(middle));
            }
        }

        static void Main(string[] args)
        {
            var secrets = new Dictionary<string, string>();
            for (int i = 1; i + 1 < args.Length; i += 2) secrets[args[i]] = args[i + 1];
            var server = new PrintServer(int.Parse(args[0]), secrets);
            server.Start();
            Console.WriteLine("Cloud-print stand-in on http://127.0.0.1:" + args[0] + "/ (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
