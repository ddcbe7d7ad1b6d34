// Example for 006 WmsTransfer: binds the ERP database to the WMS, pushes the bill's product, warehouse and
// partner to it, links them and uploads the bill.
// Usage: WmsExample.exe <company> <user> <password> <billnumberid> <billtype>
// The WMS address and keys are the sysdata rows wms_*; the database is App.config's A8_Data.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Galbenia.Web.Script;
using WmsTransfer;
using WmsTransfer.BaseSync;

namespace WmsExample
{
    class Program
    {
        static void Main(string[] args)
        {
            // Mono: HttpUtility's first use would put the web configuration in place of App.config.
            System.Web.Util.HttpEncoder.Current = new System.Web.Util.HttpEncoder();
            using (DbHelper db = new DbHelper(ConfigurationManager.ConnectionStrings["A8_Data"].ConnectionString))
            {
                IHashObject bound = WmsUtils.ProductBind(args[0], args[2], args[1], db);
                Console.WriteLine(bound["message"]);
                if (bound.GetValue<int>("code") != 1) return;

                db.AddParameter("@id", int.Parse(args[3]));
                PushAndLink(db.ExecuteFirstRowSQL("SELECT b.ktypeid, b.btypeid, d.ptypeid, s.usercode AS kcode, c.usercode AS bcode, p.usercode AS pcode FROM billindex b JOIN BillDetail d ON d.billnumberid = b.billnumberid JOIN stock s ON s.typeid = b.ktypeid JOIN btype c ON c.typeid = b.btypeid JOIN ptype p ON p.typeid = d.ptypeid WHERE b.billnumberid = @id"), db);

                foreach (IHashObject line in WmsUtils.UploadBill(db, args[3] + "," + args[4]))
                    Console.WriteLine(line["msg"]);
            }
        }

        /// <summary>Pushes the bill's warehouse, partner and product and saves the links to what the WMS made of them.</summary>
        static void PushAndLink(System.Data.DataRow bill, DbHelper db)
        {
            WmsSyncDealInfo.addKtypeInfo(db, bill["ktypeid"].ToString());
            WmsSyncDealInfo.addBtypeInfo(db, bill["btypeid"].ToString());
            WmsSyncDealInfo.addPtypeInfo(db, bill["ptypeid"].ToString());
            WmsUtils.SaveStock(db, Link(WmsUtils.GetStockInfo(db, 1), "usercode", bill["kcode"], bill["ktypeid"]));
            WmsUtils.SaveConsumer(db, Link(WmsUtils.GetConsumerInfo(db, 1), "usercode", bill["bcode"], bill["btypeid"]));
            WmsUtils.SavePtype(db, Link(WmsUtils.GetPtypeSKUInfo(db, new HashObject { ["type"] = 1 }), "usercode", bill["pcode"], bill["ptypeid"]));
        }

        static List<IHashObject> Link(IHashObjectList wmsRows, string key, object code, object erpId)
        {
            List<IHashObject> rows = wmsRows.Where(r => r.GetValue<string>(key) == code.ToString()).ToList();
            foreach (IHashObject row in rows) row["erp_typeid"] = erpId.ToString();
            Console.WriteLine("对照 {0} → {1}", code, erpId);
            return rows;
        }
    }
}
