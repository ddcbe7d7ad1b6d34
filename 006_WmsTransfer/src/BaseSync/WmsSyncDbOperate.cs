/*
 * Records the outcome of syncing employees, products, trading units and warehouses with the WMS
 * server by running stored procedures through the caller's DbHelper. Each method adds its named
 * parameters to the helper and then runs the procedure. The batch methods run
 * Gp_InsertBaseSyncInfo with ten parameters and differ only in @tablename and the SKU fields. The
 * single-record methods run Gp_UpdateBaseSyncInfo with eight parameters, keyed by @typeid.
 * Products take a longer path: updatePtypeWmsUploadFlag may hand a SKU list to
 * WmsSyncReturnInfoDeal.dealPtypeSkuSysInfo, which calls insertPtypeWmsUploadData back once for
 * each SKU the server accepted.
 */
using System.Data;
using Galbenia.Web.Script;

namespace WmsTransfer.BaseSync
{
    public static class WmsSyncDbOperate
    {
        /// <summary>
        /// 职员信息同步后，更新 NetPos 系统中相关数据
        /// </summary>
        public static void updateEmployeeWmsUploadFlag(DbHelper db, string usercode, string flag, string wmsid, string wmsfullname, string wmsusercode)
        {
            // Employees have no SKU, so the SKU fields are sent as placeholders: empty SKU id and
            // property names, and unit 1. This keeps the parameter set the same as for products.
            db.AddParameter("@usercode", usercode);
            db.AddParameter("@flag", flag);
            db.AddParameter("@wmsid", wmsid);
            db.AddParameter("@wmsfullname", wmsfullname);
            db.AddParameter("@wmsusercode", wmsusercode);
            db.AddParameter("@skuid", "");
            db.AddParameter("@wmsunit1", 1);
            db.AddParameter("@wmsprop1name", ""); 
            db.AddParameter("@wmsprop2name", "");
            db.AddParameter("@tablename", "employee");
            db.ExecuteNonQueryProcedure("Gp_InsertBaseSyncInfo");
        }

        /// <summary>
        /// 商品信息同步后，更新 NetPos 系统中相关数据
        /// </summary>
        public static void updatePtypeWmsUploadFlag(DbHelper db, string usercode, string flag, string wmsid, string wmsfullname, string wmsusercode, string skuid)
        {
            // Collects one SKU entry per custom-property row. It is only sent to the server when
            // the product has such rows.
            IHashObjectList ptypeskulist = new HashObjectList();
            db.AddParameter("@usercode", usercode);
            // Looks up the product's custom-property rows by its user code. The rows found decide
            // whether the product is stored as one plain SKU or as several property SKUs.
            DataTable dt = db.ExecuteProcedure("Web_QueryCustomInfoFromPtypeUserCode");
            // With no property rows, the product is written directly as a single SKU, using the
            // server-side skuid it was passed. No second round trip to the server is made.
            if (dt.Rows.Count == 0)
            {
                IHashObject hashRow = new HashObject();
                hashRow["skuid"] = skuid;
                hashRow["unit"] = 1;
                hashRow["prop1name"] = "";
                hashRow["prop2name"] = "";
                // insertPtypeWmsUploadData reads the SKU id, unit and property names from hashRow.
                // The four keys set above are the ones it needs.
                WmsSyncDbOperate.insertPtypeWmsUploadData(db, usercode, flag, wmsid, wmsfullname, wmsusercode, skuid, hashRow);
            }
            else
            {
                // Each property row becomes one SKU entry. For example, rows whose fullname is
                // "Red" and "Blue" produce two entries with prop1name "Red" and "Blue", both tied
                // to this wmsid.
                foreach (DataRow row in dt.Rows)
                {
                    AppUtils.Log(string.Format("SKU同步流程：ptypeid：{0},自由项：{1}", wmsid, row["fullname"].ToString()), "");
                    IHashObject hashRow = new HashObject();
                    hashRow["ptypeid"] = wmsid;
                    hashRow["ptypename"] = wmsfullname;
                    // SKU id 0 is sent for each new property SKU. The ids stored locally come from
                    // the server's reply, not from this value.
                    hashRow["skuid"] = 0;
                    hashRow["unit"] = 1;
                    hashRow["prop1name"] = row["fullname"].ToString();
                    hashRow["prop2name"] = "";
                    hashRow["barcode"] = "";
                    hashRow["xcode"] = "";
                    ptypeskulist.Add(hashRow);
                }

                // Sends the entries to the server and stores the accepted ones. Any exception
                // raised there propagates to the caller.
                WmsSyncReturnInfoDeal.dealPtypeSkuSysInfo(ptypeskulist, db, usercode, flag, wmsid, wmsfullname, wmsusercode, skuid);
            }
        }

        /// <summary>
        /// Writes one product SKU sync record. The SKU id, unit and property names come from row,
        /// whether it was built locally or taken from the server's oklist. row must carry the
        /// skuid, unit, prop1name and prop2name keys.
        /// </summary>
        public static void insertPtypeWmsUploadData(DbHelper db, string usercode, string flag, string wmsid, string wmsfullname, string wmsusercode, string skuid, IHashObject row)
        {
            db.AddParameter("@usercode", usercode);
            db.AddParameter("@flag", flag);
            db.AddParameter("@wmsid", wmsid);
            db.AddParameter("@wmsfullname", wmsfullname);
            db.AddParameter("@wmsusercode", wmsusercode);
            db.AddParameter("@skuid", row["skuid"].ToString());
            // ToString turns a numeric unit such as 1 into "1" before it is bound.
            db.AddParameter("@wmsunit1", row["unit"].ToString());
            db.AddParameter("@wmsprop1name", row["prop1name"].ToString());
            db.AddParameter("@wmsprop2name", row["prop2name"].ToString());
            db.AddParameter("@tablename", "ptype");
            db.ExecuteNonQueryProcedure("Gp_InsertBaseSyncInfo");
        }
        
        /// <summary>
        /// 往来单位同步后，更新 NetPos 系统中数据
        /// </summary>
        public static void updateBtypeWmsUploadFlag(DbHelper db, string usercode, string flag, string wmsid, string wmsfullname, string wmsusercode)
        {
            // Uses the same placeholder SKU fields as the employee method and differs only in
            // @tablename "btype".
            db.AddParameter("@usercode", usercode);
            db.AddParameter("@flag", flag);
            db.AddParameter("@wmsid", wmsid);
            db.AddParameter("@wmsfullname", wmsfullname);
            db.AddParameter("@wmsusercode", wmsusercode);
            db.AddParameter("@skuid", "");
            db.AddParameter("@wmsunit1", 1);
            db.AddParameter("@wmsprop1name", "");
            db.AddParameter("@wmsprop2name", "");
            db.AddParameter("@tablename", "btype");
            db.ExecuteNonQueryProcedure("Gp_InsertBaseSyncInfo");
        }
        
        /// <summary>
        /// 仓库信息同步后，更新 NetPos 系统中数据
        /// </summary>
        public static void updateStockWmsUploadFlag(DbHelper db, string usercode, string flag, string wmsid, string wmsfullname, string wmsusercode)
        {
            // Uses the same placeholder SKU fields as the employee method and differs only in
            // @tablename "stock".
            db.AddParameter("@usercode", usercode);
            db.AddParameter("@flag", flag);
            db.AddParameter("@wmsid", wmsid);
            db.AddParameter("@wmsfullname", wmsfullname);
            db.AddParameter("@wmsusercode", wmsusercode);
            db.AddParameter("@skuid", "");
            db.AddParameter("@wmsunit1", 1);
            db.AddParameter("@wmsprop1name", "");
            db.AddParameter("@wmsprop2name", "");
            db.AddParameter("@tablename", "stock");
            db.ExecuteNonQueryProcedure("Gp_InsertBaseSyncInfo");
        }

        /// <summary>
        /// 商品信息同步后，更新 NetPos 系统中数据
        /// </summary>
        public static void updateSinglePtypeWmsUploadFlag(DbHelper db, string typeid, string usercode, string flag, string wmsid, string wmsfullname, string wmsusercode, string skuid)
        {
            // @typeid identifies the existing local record to update. Unlike the insert, no unit
            // or property parameters are sent.
            db.AddParameter("@typeid", typeid);
            db.AddParameter("@usercode", usercode);
            db.AddParameter("@flag", flag);
            db.AddParameter("@wmsid", wmsid);
            db.AddParameter("@wmsfullname", wmsfullname);
            db.AddParameter("@wmsusercode", wmsusercode);
            db.AddParameter("@skuid", skuid);
            db.AddParameter("@tablename", "ptype");
            db.ExecuteNonQueryProcedure("Gp_UpdateBaseSyncInfo");
        }

        /// <summary>
        /// 往来单位信息同步后，更新 NetPos 系统中数据
        /// </summary>
        public static void updateSingleBtypeWmsUploadFlag(DbHelper db, string typeid, string usercode, string flag, string wmsid, string wmsfullname, string wmsusercode)
        {
            // Uses the same update procedure as products, with an empty @skuid and @tablename
            // "btype".
            db.AddParameter("@typeid", typeid);
            db.AddParameter("@usercode", usercode);
            db.AddParameter("@flag", flag);
            db.AddParameter("@wmsid", wmsid);
            db.AddParameter("@wmsfullname", wmsfullname);
            db.AddParameter("@wmsusercode", wmsusercode);
            db.AddParameter("@skuid", "");
            db.AddParameter("@tablename", "btype");
            db.ExecuteNonQueryProcedure("Gp_UpdateBaseSyncInfo");
        }
        /// <summary>
        /// 职员信息同步后，更新 NetPos 系统中数据
        /// </summary>
        public static void updateSingleEmployeeWmsUploadFlag(DbHelper db, string typeid, string usercode, string flag, string wmsid, string wmsfullname, string wmsusercode)
        {
            // Uses the same update procedure as products, with an empty @skuid and @tablename
            // "employee".
            db.AddParameter("@typeid", typeid);
            db.AddParameter("@usercode", usercode);
            db.AddParameter("@flag", flag);
            db.AddParameter("@wmsid", wmsid);
            db.AddParameter("@wmsfullname", wmsfullname);
            db.AddParameter("@wmsusercode", wmsusercode);
            db.AddParameter("@skuid", "");
            db.AddParameter("@tablename", "employee");
            db.ExecuteNonQueryProcedure("Gp_UpdateBaseSyncInfo");
        }
        /// <summary>
        /// 仓库信息同步后，更新 NetPos 系统中数据
        /// </summary>
        public static void updateSingleStockWmsUploadFlag(DbHelper db, string typeid, string usercode, string flag, string wmsid, string wmsfullname, string wmsusercode)
        {
            // Uses the same update procedure as products, with an empty @skuid and @tablename
            // "stock".
            db.AddParameter("@typeid", typeid);
            db.AddParameter("@usercode", usercode);
            db.AddParameter("@flag", flag);
            db.AddParameter("@wmsid", wmsid);
            db.AddParameter("@wmsfullname", wmsfullname);
            db.AddParameter("@wmsusercode", wmsusercode);
            db.AddParameter("@skuid", "");
            db.AddParameter("@tablename", "stock");
            db.ExecuteNonQueryProcedure("Gp_UpdateBaseSyncInfo");
        }
    }
}
