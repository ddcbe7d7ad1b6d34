// Stand-in for the WMS (warehouse system) service that 006 WmsTransfer calls (not the real service).
// HTTP on 127.0.0.1, form posts to /login, /token (the two-step bind) and /api (every business call).
// Bind: p is AES-CBC (key = appsecret, IV = appsecret[5..21]) of the JSON credentials, sign the SHA256 of
// {"appkey","p","signkey"}; a known account gets an authcode, the authcode a token (AES-wrapped reply).
// /api checks appkey, the MD5 sign (sorted key+value pairs, then signkey, upper-case hex) and a live token,
// keeps what is pushed (products, partners, employees, warehouses, stock, in/out bills) and answers the
// queries from what it holds, 'pagesize' rows a page. Tests set task postings, bill states, shop bills,
// accounts and token expiry through the public members.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs.Wms
{
    public class WmsServer : JsonListener
    {
        readonly string appKey, appSecret, signKey;
        readonly Dictionary<string, string> accounts = new Dictionary<string, string>(); // "company/user" -> password
        readonly HashSet<string> authCodes = new HashSet<string>();
        readonly Dictionary<string, DateTime> tokens = new Dictionary<string, DateTime>();
        long lastId = (long)(DateTime.UtcNow - new DateTime(2020, 1, 1)).TotalSeconds * 1000; // ids unique over restarts

        /// <summary>Held lists: ptypes, btypes, employees, stocks, goodsstocks, inbills, outbills, tasks,
        /// accounts, subjects and the shop bills salebill, salebackbill, expensebill, gatheringbill.</summary>
        public readonly Dictionary<string, List<JObject>> Lists = new Dictionary<string, List<JObject>>();
        public int ExpiresIn = 86400;
        public readonly string Url;

        public WmsServer(int port, string appKey, string appSecret, string signKey) : base(port)
        {
            this.appKey = appKey; this.appSecret = appSecret; this.signKey = signKey;
            Url = "http://127.0.0.1:" + port + "/";
            foreach (var name in "ptypes btypes employees stocks goodsstocks inbills outbills tasks accounts subjects salebill salebackbill expensebill gatheringbill".Split(' '))
                Lists[name] = new List<JObject>();
        }

        public void AddAccount(string company, string user, string password) { accounts[company + "/" + user] = password; }

        /// <summary>Every token issued so far is refused from now on.</summary>
        public void ExpireTokens() { lock (tokens) tokens.Clear(); }

        /// <summary>The warehouse receives qty of line dlyorder of the inbound bill sourceid: a task posting.</summary>
        public ulong PostTask(ulong sourceid, int dlyorder, decimal qty)
        {
            var bill = Find("inbills", "dlyndxvchcode", sourceid.ToString());
            var task = new JObject { ["taskid"] = NewId(), ["dlyndxvchcode"] = sourceid, ["dlyorder"] = dlyorder, ["qty"] = qty, ["date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
            Lists["tasks"].Add(task);
            ((JArray)bill["postinfos"]).Add(new JObject { ["dlyorder"] = dlyorder, ["qty"] = qty, ["taskid"] = task["taskid"] });
            var line = bill["details"].First(d => (int)d["dlyndxdlyorder"] == dlyorder);
            line["actualqty"] = (decimal)line["actualqty"] + qty;
            return (ulong)task["taskid"];
        }

        /// <summary>Sets processstatus (inbound, 0-3) or deliverstatus (outbound, 0/1; 1 ships every line).</summary>
        public void SetBillState(ulong sourceid, int state)
        {
            var bill = Find("inbills", "dlyndxvchcode", sourceid.ToString());
            if (bill != null) { bill["processstatus"] = state; return; }
            bill = Find("outbills", "sourceid", sourceid.ToString());
            bill["deliverstatus"] = state;
            foreach (var line in bill["goodslist"]) line["qty"] = state == 1 ? line["plannedqty"] : 0;
        }

        public JObject Find(string list, string key, string value)
        {
            return Lists[list].FirstOrDefault(o => (string)o[key] == value);
        }

        protected override object Answer(HttpListenerRequest request)
        {
            JObject answer;
            try
            {
                string body = ReadBody(request);
                var form = new SortedDictionary<string, string>();
                foreach (var pair in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int eq = pair.IndexOf('=');
                    form[pair.Substring(0, eq)] = WebUtility.UrlDecode(pair.Substring(eq + 1));
                }
                switch (request.Url.AbsolutePath)
                {
                    case "/login": answer = Login(form); break;
                    case "/token": answer = Token(form); break;
                    case "/api": answer = Api(form); break;
                    default: answer = Fail("未知地址"); break;
                }
            }
            catch (Exception ex) { answer = Fail("请求错误: " + ex.Message); }
            return answer;
        }

        JObject Login(SortedDictionary<string, string> form)
        {
            var p = BindParams(form);
            if (p == null) return Fail("appkey或签名错误");
            string password;
            if (!accounts.TryGetValue((string)p["CompanyName"] + "/" + (string)p["UserId"], out password) || password != (string)p["Password"])
                return Fail("公司、账号或密码错误");
            var code = Guid.NewGuid().ToString("N");
            authCodes.Add(code);
            return Ok(new JObject { ["authcode"] = code });
        }

        JObject Token(SortedDictionary<string, string> form)
        {
            var p = BindParams(form);
            if (p == null) return Fail("appkey或签名错误");
            if ((string)p["GrantType"] != "auth_token" || !authCodes.Remove((string)p["AuthParam"] ?? "")) return Fail("authcode无效");
            var token = Guid.NewGuid().ToString("N");
            lock (tokens) tokens[token] = DateTime.Now.AddSeconds(ExpiresIn);
            var reply = new JObject { ["appkey"] = appKey, ["auth_token"] = token, ["refresh_token"] = Guid.NewGuid().ToString("N"), ["expires_in"] = ExpiresIn, ["re_expires_in"] = ExpiresIn * 2 };
            return Ok(new JObject { ["response"] = Aes(reply.ToString(Formatting.None), true) });
        }

        /// <summary>The decrypted p of a bind step, or null when appkey or sign is wrong.</summary>
        JObject BindParams(SortedDictionary<string, string> form)
        {
            if (Get(form, "appkey") != appKey) return null;
            var signed = new JObject { ["appkey"] = appKey, ["p"] = Get(form, "p"), ["signkey"] = signKey }.ToString(Formatting.None);
            using (var sha = SHA256.Create())
                if (Hex(sha.ComputeHash(Encoding.UTF8.GetBytes(signed)), "x2") != Get(form, "sign")) return null;
            return JObject.Parse(Aes(Get(form, "p"), false));
        }

        JObject Api(SortedDictionary<string, string> form)
        {
            if (Get(form, "appkey") != appKey) return Fail("appkey错误");
            var text = new StringBuilder();
            foreach (var pair in form)
                if (pair.Key != "sign" && !string.IsNullOrEmpty(pair.Value)) text.Append(pair.Key).Append(pair.Value);
            text.Append(signKey);
            using (var md5 = MD5.Create())
                if (Hex(md5.ComputeHash(Encoding.UTF8.GetBytes(text.ToString())), "X2") != Get(form, "sign")) return Fail("签名错误");
            DateTime expires;
            lock (tokens)
                if (!tokens.TryGetValue(Get(form, "token"), out expires) || expires <= DateTime.Now) return Fail("token无效或已过期");
            var method = Get(form, "method");
            switch (method)
            {
                case "erp.ptype.list": return Page(form, "ptypes", InTime(form, "ptypes", "modifiedtime"));
                case "erp.btype.list": return Page(form, "btypes", Lists["btypes"]);
                case "erp.employee.list": return Page(form, "employees", Lists["employees"]);
                case "erp.stock.list": return Page(form, "stocks", Lists["stocks"]);
                case "erp.atype.accountlist": return Page(form, "result", Lists["accounts"]);
                case "erp.atype.subjectlist": return Page(form, "result", Lists["subjects"]);
                case "erp.salebill.list": return Page(form, "bills", InTime(form, "salebill", "date"));
                case "erp.salebackbill.list": return Page(form, "bills", InTime(form, "salebackbill", "date"));
                case "erp.expensebill.list": return Page(form, "bills", InTime(form, "expensebill", "date"));
                case "erp.gatheringbill.list": return Page(form, "bills", InTime(form, "gatheringbill", "date"));
                case "galrevo.ewms.stockinbill.gettasks": return Page(form, "taskids", InTime(form, "tasks", "date").Select(t => t["taskid"]));
                case "erp.ewms.stockinbill.getpostinfo":
                    var taskids = Array(form, "taskids").Select(t => (string)t).ToList();
                    return Page(form, "details", Lists["tasks"].Where(t => taskids.Contains((string)t["taskid"])));
                case "erp.ewms.stockinbill.query": return Page(form, "orders", BySource(form, "inbills", "dlyndxvchcode"));
                case "erp.ewms.stockoutbill.query": return Page(form, "orders", BySource(form, "outbills", "sourceid"));
            }
            var ok = new JArray();
            var errors = new JArray();
            switch (method)
            {
                case "erp.ptype.add":
                    foreach (JObject item in Items(form, "ptypes"))
                        if (Missing(item, errors, "fullname", "name", "unit") && Unique(item, "ptypes", errors))
                        {
                            item["id"] = item["ptypeid"] = NewId();
                            item["unit1"] = item["unit"];
                            item["skus"] = new JArray(new JObject { ["skuid"] = NewId(), ["prop1"] = "", ["prop1name"] = "", ["prop2"] = "", ["prop2name"] = "" });
                            Add("ptypes", item);
                            ok.Add(new JObject { ["id"] = item["id"], ["usercode"] = item["usercode"], ["fullname"] = item["fullname"], ["skuid"] = item["skus"][0]["skuid"] });
                        }
                    break;
                case "erp.ptype.sku.add":
                    foreach (JObject item in Items(form, "skus"))
                    {
                        var ptype = Find("ptypes", "id", (string)item["ptypeid"]);
                        if (ptype == null) { errors.Add(Error("商品不存在: " + item["ptypeid"])); continue; }
                        var sku = new JObject { ["skuid"] = NewId(), ["unit"] = item["unit"], ["prop1"] = "", ["prop1name"] = item["prop1name"], ["prop2"] = "", ["prop2name"] = item["prop2name"] };
                        ((JArray)ptype["skus"]).Add(sku);
                        ok.Add(sku);
                    }
                    break;
                case "erp.btype.add": AddAll(form, "btypes", "btypes", ok, errors, "fullname", "name"); break;
                case "erp.employee.add": AddAll(form, "employees", "employees", ok, errors, "fullname", "name"); break;
                case "erp.stock.add": AddAll(form, "stocks", "stocks", ok, errors, "fullname"); break;
                case "erp.ptype.modify": ModifyAll(Items(form, "ptypes"), "ptypes", "ptypeid", errors); break;
                case "erp.stock.modify": ModifyAll(Items(form, "stocks"), "stocks", "id", errors); break;
                case "erp.btype.modify": ModifyAll(new[] { Lower(JObject.Parse(Get(form, "btype"))) }, "btypes", "id", errors); break;
                case "erp.employee.modify": ModifyAll(new[] { Lower(JObject.Parse(Get(form, "employee"))) }, "employees", "id", errors); break;
                case "erp.goodsstocks.modify":
                    foreach (JObject item in Items(form, "goodsskustocks"))
                    {
                        if (Find("ptypes", "id", (string)item["ptypeid"]) == null || Find("stocks", "id", (string)item["ktypeid"]) == null)
                        { errors.Add(Error("商品或仓库不存在: " + item["ptypeid"] + "/" + item["ktypeid"])); continue; }
                        Lists["goodsstocks"].RemoveAll(s => (string)s["ptypeid"] == (string)item["ptypeid"] && (string)s["ktypeid"] == (string)item["ktypeid"] && (string)s["skuid"] == (string)item["skuid"]);
                        Lists["goodsstocks"].Add(item);
                    }
                    break;
                case "erp.ewms.stockinbill.add":
                    foreach (JObject item in Items(form, "orders"))
                        if (BillOk(item, "inbills", "dlyndxvchcode", "ktypeid", "details", errors))
                        {
                            item["vchcode"] = "RK" + NewId();
                            item["postinfos"] = new JArray();
                            foreach (var line in item["details"]) line["actualqty"] = 0m;
                            Lists["inbills"].Add(item);
                            ok.Add(new JObject { ["type"] = item["vchtype"], ["sourceid"] = item["dlyndxvchcode"] });
                        }
                    break;
                case "erp.ewms.stockoutbill.add":
                    foreach (JObject item in Items(form, "orders"))
                        if (BillOk(item, "outbills", "sourceid", "ktypeid", "goodslist", errors))
                        {
                            item["vchcode"] = "CK" + NewId();
                            foreach (var line in item["goodslist"]) { line["plannedqty"] = line["qty"]; line["qty"] = 0m; }
                            Lists["outbills"].Add(item);
                            ok.Add(new JObject { ["type"] = item["createtype"], ["sourceid"] = item["sourceid"] });
                        }
                    break;
                default: return Fail("未知方法: " + method);
            }
            var response = new JObject { ["errorinfos"] = errors };
            response[method == "erp.ptype.add" ? "ptypes" : method == "erp.ptype.sku.add" ? "skus" : method == "erp.btype.add" ? "btypes" : method == "erp.employee.add" ? "employees" : "result"] = ok;
            return new JObject { ["iserror"] = errors.Count > 0, ["errormessage"] = errors.Count > 0 ? "部分数据同步失败" : "", ["response"] = response };
        }

        bool BillOk(JObject bill, string list, string sourceKey, string stockKey, string linesKey, JArray errors)
        {
            string fault = Find(list, sourceKey, (string)bill[sourceKey]) != null ? "单据已存在: " + bill["number"]
                : Find("stocks", "id", (string)bill[stockKey]) == null ? "仓库不存在: " + bill[stockKey]
                : bill[linesKey].Any(l => Find("ptypes", "id", (string)l["ptypeid"]) == null) ? "单据" + bill["number"] + "的商品不存在" : null;
            if (fault != null) errors.Add(Error(fault));
            return fault == null;
        }

        void AddAll(SortedDictionary<string, string> form, string field, string list, JArray ok, JArray errors, params string[] required)
        {
            foreach (JObject item in Items(form, field))
                if (Missing(item, errors, required) && Unique(item, list, errors))
                {
                    item["id"] = NewId();
                    Add(list, item);
                    ok.Add(new JObject { ["id"] = item["id"], ["usercode"] = item["usercode"], ["fullname"] = item["fullname"] });
                }
        }

        void ModifyAll(IEnumerable<JObject> items, string list, string idKey, JArray errors)
        {
            foreach (var item in items)
            {
                var held = Find(list, "id", (string)item[idKey]);
                if (held == null) { errors.Add(Error("档案不存在: " + item[idKey])); continue; }
                foreach (var prop in item.Properties()) if (prop.Name != idKey && prop.Name != "skus") held[prop.Name] = prop.Value;
                held["modifiedtime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        void Add(string list, JObject item)
        {
            item["modifiedtime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Lists[list].Add(item);
        }

        bool Missing(JObject item, JArray errors, params string[] required)
        {
            var empty = required.Where(k => string.IsNullOrEmpty((string)item[k])).ToList();
            if (empty.Count > 0) errors.Add(Error((string)item["usercode"] + " 缺少必填项: " + string.Join(",", empty)));
            return empty.Count == 0;
        }

        bool Unique(JObject item, string list, JArray errors)
        {
            if (string.IsNullOrEmpty((string)item["usercode"]) || Find(list, "usercode", (string)item["usercode"]) == null) return true;
            errors.Add(Error("编号已存在: " + item["usercode"]));
            return false;
        }

        IEnumerable<JObject> InTime(SortedDictionary<string, string> form, string list, string key)
        {
            DateTime begin = DateTime.Parse(Get(form, "begintime") ?? "0001-01-01"), end = DateTime.Parse(Get(form, "endtime") ?? "9999-12-31");
            if (end.TimeOfDay == TimeSpan.Zero && end < DateTime.MaxValue.Date) end = end.AddDays(1).AddTicks(-1);
            return Lists[list].Where(o => DateTime.Parse((string)o[key]) >= begin && DateTime.Parse((string)o[key]) <= end);
        }

        IEnumerable<JObject> BySource(SortedDictionary<string, string> form, string list, string key)
        {
            var ids = Array(form, "sourceids").Select(t => (string)t).ToList();
            return Lists[list].Where(o => ids.Contains((string)o[key]));
        }

        JObject Page(SortedDictionary<string, string> form, string key, IEnumerable<JToken> rows)
        {
            int size = int.Parse(Get(form, "pagesize") ?? "200"), no = int.Parse(Get(form, "pageno") ?? "1");
            return Ok(new JObject { [key] = new JArray(rows.Skip((no - 1) * size).Take(size)) });
        }

        /// <summary>A pushed JSON list, its keys made lower-case.</summary>
        IEnumerable<JObject> Items(SortedDictionary<string, string> form, string field)
        {
            return Array(form, field).Cast<JObject>().Select(Lower).ToList();
        }

        static JArray Array(SortedDictionary<string, string> form, string field)
        {
            return JToken.Parse(Get(form, field) ?? "null") as JArray ?? new JArray();
        }

        static JObject Lower(JObject item)
        {
            var copy = new JObject();
            foreach (var prop in item.Properties())
                copy[prop.Name.ToLowerInvariant()] = prop.Value is JObject ? Lower((JObject)prop.Value) : prop.Value is JArray ? new JArray(prop.Value.Select(v => v is JObject ? (JToken)Lower((JObject)v) : v)) : prop.Value;
            return copy;
        }

        ulong NewId() { return (ulong)Interlocked.Increment(ref lastId); }

        static string Get(SortedDictionary<string, string> form, string key)
        {
            string value;
            return form.TryGetValue(key, out value) ? value : null;
        }

        string Aes(string text, bool encrypt)
        {
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(appSecret);
                aes.IV = Encoding.UTF8.GetBytes(appSecret.Substring(5, 16));
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                var input = encrypt ? Encoding.UTF8.GetBytes(text) : Convert.FromBase64String(text);
                var output = (encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor()).TransformFinalBlock(input, 0, input.Length);
                return encrypt ? Convert.ToBase64String(output) : Encoding.UTF8.GetString(output);
            }
        }

        static string Hex(byte[] bytes, string format) { return string.Concat(bytes.Select(b => b.ToString(format))); }
        static JObject Ok(JObject response) { return new JObject { ["iserror"] = false, ["response"] = response }; }
        static JObject Fail(string message) { return new JObject { ["iserror"] = true, ["errormessage"] = message }; }
        static JObject Error(string message) { return new JObject { ["message"] = message }; }

        static void Main(string[] args)
        {
            // port appkey appsecret signkey company user password
            var server = new WmsServer(int.Parse(args[0]), args[1], args[2], args[3]);
            server.AddAccount(args[4], args[5], args[6]);
            server.Start();
            Console.WriteLine("WMS stand-in on " + server.Url + " (login, token, api; Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
