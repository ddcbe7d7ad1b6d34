// Stand-in for the SMS service that 005 smsSendLib calls (not the real service; nothing is sent to a phone).
// HTTP on 127.0.0.1, POST JSON to /v1/smssvr/<call> for the ten calls of smsSend. Every request is checked:
// Sign must be the MD5 (lower-case hex) of the GB2312 text Appid+appkey+Timestamp+Nonce for a key it holds.
// It keeps templates and sent messages in memory and answers {"Code":0,"Message":"成功","Data":...} from them;
// any other Code is a refusal. Templates are not reviewed: a template is approved (Status 1) when it is made.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Stubs.Sms
{
    public class SmsServer : JsonListener
    {
        class Template { public int TemplateId; public string Text; public int Type; public string Remark; public int Status; public DateTime CreateTime; }
        class Message { public int SmsId; public string NationCode; public string Mobile; public string SendContent; public string Kind; public DateTime SendTime; }

        readonly Dictionary<string, string> keys;
        readonly Dictionary<int, Template> templates = new Dictionary<int, Template>();
        readonly List<Message> messages = new List<Message>();
        int lastTemplateId, lastSmsId;

        public SmsServer(int port, Dictionary<string, string> keys) : base(port)
        {
            this.keys = keys;
        }

        protected override object Answer(HttpListenerRequest request)
        {
            object answer;
            try
            {
                var call = request.Url.AbsolutePath;
                if (!call.StartsWith("/v1/smssvr/")) { answer = null; }
                else
                {
                    JObject req = JObject.Parse(ReadBody(request));
                    answer = SignOk(req) ? Answer(call.Substring("/v1/smssvr/".Length), req) : Fail(1001, "签名错误");
                }
            }
            catch (Exception ex) { answer = Fail(1000, "请求错误: " + ex.Message); }
            return answer;
        }

        bool SignOk(JObject req)
        {
            var appid = (string)req["Appid"] ?? "";
            string key;
            if (!keys.TryGetValue(appid, out key)) return false;
            var text = appid + key + (string)req["Timestamp"] + (string)req["Nonce"];
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.GetEncoding("GB2312").GetBytes(text));
                return string.Concat(hash.Select(b => b.ToString("x2"))) == (string)req["Sign"];
            }
        }

        object Answer(string call, JObject req)
        {
            Template t;
            switch (call)
            {
                case "searchappinfo":
                    return Ok(new { Appid = (string)req["Appid"], TemplateCount = templates.Count, SmsCount = messages.Count });
                case "sendsms":
                case "sendmarketingsms":
                    return Ok(new { SmsIds = Send(call, new[] { req }, req) });
                case "sendmultisms":
                case "sendmultimarketingsms":
                    return Ok(new { SmsIds = Send(call, ((JArray)req["Tels"]).Cast<JObject>(), req) });
                case "createtemplate":
                    t = new Template { TemplateId = ++lastTemplateId, Text = (string)req["Text"], Type = (int)req["Type"], Remark = (string)req["Remark"], Status = 1, CreateTime = DateTime.Now };
                    templates.Add(t.TemplateId, t);
                    return Ok(new { t.TemplateId });
                case "modifytemplate":
                    if (!templates.TryGetValue((int)req["TemplateId"], out t)) return Fail(2001, "模板不存在");
                    t.Text = (string)req["Text"];
                    t.Remark = (string)req["Remark"];
                    return Ok(new { t.TemplateId });
                case "removetemplate":
                    return templates.Remove((int)req["TemplateId"]) ? Ok(null) : Fail(2001, "模板不存在");
                case "searchtemplatebyid":
                    return templates.TryGetValue((int)req["TemplateId"], out t) ? Ok(t) : Fail(2001, "模板不存在");
                case "searchsms":
                    DateTime begin = DateTime.Parse((string)req["BeginDate"]).Date, end = DateTime.Parse((string)req["EndDate"]).Date;
                    var found = messages.Where(m => m.SendTime.Date >= begin && m.SendTime.Date <= end).ToList();
                    int index = (int)req["PageIndex"], size = (int)req["PageSize"];
                    return Ok(new { Total = found.Count, PageIndex = index, PageSize = size, Rows = found.Skip((index - 1) * size).Take(size) });
            }
            return Fail(1002, "未知接口: " + call);
        }

        List<int> Send(string call, IEnumerable<JObject> tels, JObject req)
        {
            var ids = new List<int>();
            foreach (var tel in tels)
            {
                var m = new Message { SmsId = ++lastSmsId, NationCode = (string)tel["NationCode"], Mobile = (string)tel["Mobile"], SendContent = (string)req["SendContent"], Kind = call.Contains("marketing") ? "营销" : "通知", SendTime = DateTime.Now };
                messages.Add(m);
                ids.Add(m.SmsId);
            }
            return ids;
        }

        static object Ok(object data) { return new { Code = 0, Message = "成功", Data = data }; }
        static object Fail(int code, string message) { return new { Code = code, Message = message }; }

        static void Main(string[] args)
        {
            var keys = new Dictionary<string, string>();
            for (int i = 1; i + 1 < args.Length; i += 2) keys[args[i]] = args[i + 1];
            var server = new SmsServer(int.Parse(args[0]), keys);
            server.Start();
            Console.WriteLine("SMS stand-in on http://127.0.0.1:" + args[0] + "/ (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
