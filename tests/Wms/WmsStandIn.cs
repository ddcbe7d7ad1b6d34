using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Galbenia.Web.Script;
using Newtonsoft.Json.Linq;
using Stubs.Wms;
using WmsTransfer;

namespace Enterprise.Tests
{
    /// <summary>
    /// The WMS stand-in started in-process on a free port; the sysdata rows point WmsTransfer at it and
    /// it is bound once. Helpers make the ERP rows a user would have made, each under a new code.
    /// </summary>
    public class WmsStandIn : IDisposable
    {
        public const string Company = "测试公司", User = "admin", Password = "123456";
        public readonly WmsServer Server;
        static readonly string Run = DateTime.Now.ToString("HHmmssfff");
        static int seq;

        public WmsStandIn()
        {
            // Mono: HttpUtility's first use reads its encoder from the web configuration, which then takes the place
            // of the application's (its connection strings are lost); a host outside ASP.NET sets the encoder first.
            System.Web.Util.HttpEncoder.Current = new System.Web.Util.HttpEncoder();
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new WmsServer(port, "wmsapp", "0123456789abcdefghijklmn", "wmssignkey");
            Server.AddAccount(Company, User, Password);
            Server.Start();
            foreach (var setting in new Dictionary<string, string> { { "wms_apiurl", Server.Url + "api" }, { "wms_loginurl", Server.Url + "login" },
                { "wms_tokenurl", Server.Url + "token" }, { "wms_appkey", "wmsapp" }, { "wms_appsecret", "0123456789abcdefghijklmn" },
                { "wms_signkey", "wmssignkey" }, { "wms_logswitch", "0" }, { "wms_authtoken", "" } })
                Setting(setting.Key, setting.Value);
            using (DbHelper db = TestDatabase.Open()) WmsUtils.ProductBind(Company, Password, User, db);
        }

        public void Dispose() { Server.Stop(); }

        public static void Setting(string name, string value)
        {
            Sql("UPDATE sysdata SET subvalue = @value, subcomment = '' WHERE subname = @name", "@value", value, "@name", name);
        }

        public static object Sql(string sql, params object[] parameters)
        {
            using (DbHelper db = TestDatabase.Open())
            {
                for (int i = 0; i < parameters.Length; i += 2) db.AddParameter((string)parameters[i], parameters[i + 1]);
                return db.ExecuteScalerSQL(sql);
            }
        }

        public static string Code(string prefix) { return prefix + Run + (++seq); }

        /// <summary>An ERP warehouse, partner (btype), employee or product with a new code; returns its typeid.</summary>
        public static string Erp(string table, string fullname)
        {
            string id = Code(table.Substring(0, 1).ToUpper());
            Sql("INSERT INTO " + table + " (typeid, usercode, fullname) VALUES (@id, @code, @fullname)", "@id", id, "@code", id, "@fullname", fullname);
            return id;
        }

        /// <summary>An ERP order (orderindex) or bill (billindex) with one line per (product, qty, price).</summary>
        public static int Bill(string table, int billtype, string btypeid, string ktypeid, params object[] lines)
        {
            int id = Convert.ToInt32(Sql("SELECT coalesce(max(billnumberid), 0) + 1 FROM " + table));
            Sql("INSERT INTO " + table + " (billnumberid, billtype, billcode, btypeid, ktypeid) VALUES (@id, @type, @code, @b, @k)",
                "@id", id, "@type", billtype, "@code", Code("DJ-"), "@b", btypeid, "@k", ktypeid);
            for (int i = 0; i < lines.Length; i += 3)
                Sql("INSERT INTO " + (table == "orderindex" ? "OrderDetail" : "BillDetail") + " (billnumberid, ptypeid, qty, price, total) VALUES (@id, @p, @q, @price, @total)",
                    "@id", id, "@p", lines[i], "@q", lines[i + 1], "@price", lines[i + 2], "@total", Convert.ToDecimal(lines[i + 1]) * (decimal)lines[i + 2]);
            return id;
        }

        /// <summary>A record made in the WMS itself; returns the WMS id it has there.</summary>
        public ulong Hold(string list, JObject item)
        {
            var id = (ulong)DateTime.UtcNow.Ticks + (ulong)(++seq);
            item["id"] = item["ptypeid"] = id;
            item["usercode"] = item["usercode"] ?? Code("W");
            item["modifiedtime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Server.Lists[list].Add(item);
            return id;
        }

        /// <summary>Links a WMS warehouse (1) / customer (2) / employee (4) / account (5) to an ERP id, as the mapping page saves it.</summary>
        public static void Link(int kind, ulong wmsId, string erpId)
        {
            var row = new HashObject { ["id"] = wmsId.ToString(), ["erp_typeid"] = erpId };
            using (DbHelper db = TestDatabase.Open())
            {
                var list = new List<IHashObject> { row };
                if (kind == 1) WmsUtils.SaveStock(db, list);
                else if (kind == 2) WmsUtils.SaveConsumer(db, list);
                else if (kind == 4) WmsUtils.SaveEmployee(db, list);
                else WmsUtils.SaveItem(db, list);
            }
        }

        /// <summary>Links a WMS product SKU to an ERP product.</summary>
        public static void LinkPtype(ulong wmsId, ulong skuId, string erpId)
        {
            using (DbHelper db = TestDatabase.Open())
                WmsUtils.SavePtype(db, new List<IHashObject> { new HashObject { ["ptypeid"] = wmsId.ToString(), ["skuid"] = skuId.ToString(), ["erp_typeid"] = erpId } });
        }
    }
}
