/*
 * Pushes ERP records for the ptype, employee, stock and btype tables, and stock figures, to the
 * WMS, and clears their sync-table entries. Each push runs a query procedure with the record ids
 * and a table name. It copies the columns of each returned row into a hash object under the keys
 * that the matching WmsUtils sync or modify call expects, then makes that call. The outcome is
 * read from the static WmsUtils.FuncResult, not from a return value. When it is null the caller
 * gets an object whose title and errorinfo are both empty; otherwise a WmsSyncReturnInfoDeal
 * method fills that object by ref, using the same table name.
 */
using Galbenia.Web.Script;
using System.Data;
using WmsTransfer.Model;

namespace WmsTransfer.BaseSync
{
    /// <summary>
    /// Keeps no state of its own; each method reads WmsUtils.FuncResult straight after its own
    /// WmsUtils call, so that read has to stay next to the call.
    /// </summary>
    public static class WmsSyncDealInfo
    {
        #region 档案信息同步

        /// <summary>
        /// 添加商品信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="typeids"></param>
        public static IHashObject addPtypeInfo(DbHelper db, string typeids)
        {
            // Both keys start empty so that a caller can read them even when the WMS call leaves
            // nothing to process.
            IHashObject returnInfo = new HashObject();
            returnInfo["title"] = "";
            returnInfo["errorinfo"] = "";

            IHashObjectList objList = new HashObjectList();
            // typeids is passed through as one string, and splitting it into ids is left to the
            // procedure.
            db.AddParameter("@typeids", typeids);
            // The table name selects which kind of record the shared query procedure returns, and
            // it must match the name given to the result handler further down.
            db.AddParameter("@tablename", "ptype");
            DataTable dt = db.ExecuteProcedure("Web_QueryWmsBaseSyncInfo");
            // An empty result table still reaches PtypeSync, as an empty list.
            foreach (DataRow row in dt.Rows)
            {
                IHashObject item = new HashObject();
                item["fullname"] = row["fullname"].ToString();
                item["usercode"] = row["usercode"].ToString();
                item["standard"] = row["standard"].ToString();
                item["type"] = row["type"].ToString();
                item["area"] = row["area"].ToString();
                item["unit"] = row["unit"].ToString();
                item["presaleprice1"] = row["presaleprice1"].ToString();
                item["presaleprice2"] = row["presaleprice2"].ToString();
                item["presaleprice3"] = row["presaleprice3"].ToString();
                item["presaleprice4"] = row["presaleprice4"].ToString();
                item["presaleprice5"] = row["presaleprice5"].ToString();
                item["presaleprice6"] = row["presaleprice6"].ToString();
                item["presaleprice7"] = row["presaleprice7"].ToString();
                item["presaleprice8"] = row["presaleprice8"].ToString();
                item["presaleprice9"] = row["presaleprice9"].ToString();
                item["presaleprice10"] = row["presaleprice10"].ToString();
                item["comment"] = row["comment"].ToString();
                item["brandname"] = row["brandname"].ToString();
                // The entrycode column is sent under the key barcode.
                item["barcode"] = row["entrycode"].ToString();
                objList.Add(item);
            }
            // The whole batch goes out in one call rather than one call per row.
            WmsUtils.PtypeSync(objList, db);
            // Null means there is nothing to process, so the empty title/errorinfo object is
            // returned unchanged.
            if (WmsUtils.FuncResult == null)
            {
                return returnInfo;
            }
            // The handler writes title and errorinfo into returnInfo through ref, and that same
            // object is then returned.
            WmsSyncReturnInfoDeal.dealWmsReturnInfo("ptype", db, WmsUtils.FuncResult, ref returnInfo);
            return returnInfo;
        }

        /// <summary>
        /// 删除商品中间表
        /// </summary>
        /// <param name="db"></param>
        /// <param name="typeids"></param>
        public static void delPtypeSync(DbHelper db, string typeids)
        {
            // Takes the same typeids and tablename pair as addPtypeInfo and sends it to the delete
            // procedure; nothing is returned or checked.
            db.AddParameter("@typeids", typeids);
            db.AddParameter("@tablename", "ptype");
            db.ExecuteNonQueryProcedure("Gp_DelWmsBaseSyncInfo");
        }

        /// <summary>
        /// 添加职员信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="typeids"></param>
        public static IHashObject addEtypeInfo(DbHelper db, string typeids)
        {
            IHashObject returnInfo = new HashObject();
            returnInfo["title"] = "";
            returnInfo["errorinfo"] = "";

            IHashObjectList objList = new HashObjectList();
            // The ids go in the same single-string form as for goods.
            db.AddParameter("@typeids", typeids);
            // The name employee must be the same here, in delEtypeSync and in the result handler,
            // so that all three refer to one table.
            db.AddParameter("@tablename", "employee");
            DataTable dt = db.ExecuteProcedure("Web_QueryWmsBaseSyncInfo");
            foreach (DataRow row in dt.Rows)
            {
                IHashObject item = new HashObject();
                item["fullname"] = row["fullname"].ToString();
                item["usercode"] = row["usercode"].ToString();
                item["name"] = row["name"].ToString();
                // The keys are the ones EtypeSync reads: dtypeid, mob and comment; pycode becomes
                // namepy.
                item["dtypeid"] = row["dtypeid"].ToString();
                item["mob"] = row["mob"].ToString();
                item["tel"] = row["tel"].ToString();
                item["comment"] = row["comment"].ToString();
                item["namepy"] = row["pycode"].ToString();
                objList.Add(item);
            }
            // Same flow as addPtypeInfo, with the employee sync call and the employee table name.
            WmsUtils.EtypeSync(objList, db);
            if (WmsUtils.FuncResult == null)
            {
                return returnInfo;
            }
            WmsSyncReturnInfoDeal.dealWmsReturnInfo("employee", db, WmsUtils.FuncResult, ref returnInfo);
            return returnInfo;
        }

        /// <summary>
        /// 删除职员中间表
        /// </summary>
        /// <param name="db"></param>
        /// <param name="typeids"></param>
        public static void delEtypeSync(DbHelper db, string typeids)
        {
            // Mirrors delPtypeSync and differs only in the table name.
            db.AddParameter("@typeids", typeids);
            db.AddParameter("@tablename", "employee");
            db.ExecuteNonQueryProcedure("Gp_DelWmsBaseSyncInfo");
        }

        /// <summary>
        /// 添加仓库信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="typeids"></param>
        public static IHashObject addKtypeInfo(DbHelper db, string typeids)
        {
            IHashObject returnInfo = new HashObject();
            returnInfo["title"] = "";
            returnInfo["errorinfo"] = "";

            IHashObjectList objList = new HashObjectList();
            db.AddParameter("@typeids", typeids);
            // stock is the table name used for this kind of record throughout the class.
            db.AddParameter("@tablename", "stock");
            DataTable dt = db.ExecuteProcedure("Web_QueryWmsBaseSyncInfo");
            foreach (DataRow row in dt.Rows)
            {
                IHashObject item = new HashObject();
                item["fullname"] = row["fullname"].ToString();
                item["usercode"] = row["usercode"].ToString();
                item["name"] = row["name"].ToString();
                item["comment"] = row["comment"].ToString();
                // Location and contact columns are renamed on the way: sheng, shi and xian become
                // province, city and section, and add, postcode, linkman and tel become address,
                // zip, contactor and phone.
                item["province"] = row["sheng"].ToString();
                item["city"] = row["shi"].ToString();
                item["section"] = row["xian"].ToString();
                item["address"] = row["add"].ToString();
                item["zip"] = row["postcode"].ToString();
                item["contactor"] = row["linkman"].ToString();
                item["phone"] = row["tel"].ToString();
                objList.Add(item);
            }
            // Same flow as the other add methods, with the warehouse sync call.
            WmsUtils.KtypeSync(objList, db);
            if (WmsUtils.FuncResult == null)
            {
                return returnInfo;
            }
            WmsSyncReturnInfoDeal.dealWmsReturnInfo("stock", db, WmsUtils.FuncResult, ref returnInfo);
            return returnInfo;
        }

        /// <summary>
        ///删除仓库中间表同步
        /// </summary>
        /// <param name="db"></param>
        /// <param name="typeids"></param>
        public static void delKtypeSync(DbHelper db, string typeids)
        {
            // Mirrors the other delete methods, with the stock table name.
            db.AddParameter("@typeids", typeids);
            db.AddParameter("@tablename", "stock");
            db.ExecuteNonQueryProcedure("Gp_DelWmsBaseSyncInfo");
        }

        /// <summary>
        /// 添加客商信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="typeids"></param>
        public static IHashObject addBtypeInfo(DbHelper db, string typeids)
        {
            IHashObject returnInfo = new HashObject();
            returnInfo["title"] = "";
            returnInfo["errorinfo"] = "";

            IHashObjectList objList = new HashObjectList();
            db.AddParameter("@typeids", typeids);
            // btype is the table name shared by this method, delBtypeSync, modifyBtypeInfo and
            // both result handlers.
            db.AddParameter("@tablename", "btype");
            DataTable dt = db.ExecuteProcedure("Web_QueryWmsBaseSyncInfo");
            foreach (DataRow row in dt.Rows)
            {
                IHashObject item = new HashObject();
                item["fullname"] = row["fullname"].ToString();
                item["usercode"] = row["usercode"].ToString();
                item["name"] = row["name"].ToString();

                item["area"] = row["telandaddress"].ToString();
                item["postcode"] = row["postcode"].ToString();
                item["telandaddress"] = row["linkmobile1"].ToString();
                item["person"] = row["linkman1"].ToString();//对接人员
                item["taxnumber"] = row["taxnumber"].ToString();
                item["bank"] = row["bankname"].ToString();
                item["bankaccount"] = row["bankandacount"].ToString();
                item["comment"] = row["comment"].ToString();
                item["fax"] = row["fax"].ToString();
                // pycode is sent as namepy, as in the employee mapping.
                item["namepy"] = row["pycode"].ToString();
                item["email"] = row["email"].ToString();
                item["phone"] = row["tel1"].ToString();//联系电话
                objList.Add(item);
            }
            // Same flow as the other add methods, with the btype sync call.
            WmsUtils.BtypeSync(objList, db);
            if (WmsUtils.FuncResult == null)
            {
                return returnInfo;
            }
            WmsSyncReturnInfoDeal.dealWmsReturnInfo("btype", db, WmsUtils.FuncResult, ref returnInfo);
            return returnInfo;
        }

        /// <summary>
        /// 删除客商中间表
        /// </summary>
        /// <param name="db"></param>
        /// <param name="typeids"></param>
        public static void delBtypeSync(DbHelper db, string typeids)
        {
            // Mirrors the other delete methods, with the btype table name.
            db.AddParameter("@typeids", typeids);
            db.AddParameter("@tablename", "btype");
            db.ExecuteNonQueryProcedure("Gp_DelWmsBaseSyncInfo");
        }

        #endregion

        #region 档案变化同步
        /// <summary>
        /// 修改商品信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="typeid"></param>
        public static IHashObject modifyPtypeInfo(DbHelper db, string typeid)
        {
            IHashObject returnInfo = new HashObject();
            returnInfo["title"] = "";
            returnInfo["errorinfo"] = "";

            // The single-record procedure takes the same @typeids name, given a single id here.
            db.AddParameter("@typeids", typeid);
            db.AddParameter("@tablename", "ptype");
            // A different procedure from the add path; only its first row is used below.
            DataTable dt = db.ExecuteProcedure("Web_QueryWmsSingleBaseSyncInfo");
            // When no row comes back, nothing is sent to the WMS, FuncResult is not read, and the
            // empty result is returned.
            if(dt.Rows.Count > 0)
            {
                IHashObject item = new HashObject();
                item["fullname"] = dt.Rows[0]["fullname"].ToString();
                item["usercode"] = dt.Rows[0]["usercode"].ToString();
                item["standard"] = dt.Rows[0]["standard"].ToString();
                item["type"] = dt.Rows[0]["type"].ToString();
                item["area"] = dt.Rows[0]["area"].ToString();
                item["presaleprice1"] = dt.Rows[0]["presaleprice1"].ToString();
                item["presaleprice2"] = dt.Rows[0]["presaleprice2"].ToString();
                item["presaleprice3"] = dt.Rows[0]["presaleprice3"].ToString();
                item["presaleprice4"] = dt.Rows[0]["presaleprice4"].ToString();
                item["presaleprice5"] = dt.Rows[0]["presaleprice5"].ToString();
                item["presaleprice6"] = dt.Rows[0]["presaleprice6"].ToString();
                item["presaleprice7"] = dt.Rows[0]["presaleprice7"].ToString();
                item["presaleprice8"] = dt.Rows[0]["presaleprice8"].ToString();
                item["presaleprice9"] = dt.Rows[0]["presaleprice9"].ToString();
                item["presaleprice10"] = dt.Rows[0]["presaleprice10"].ToString();
                item["comment"] = dt.Rows[0]["comment"].ToString();
                item["brandname"] = dt.Rows[0]["brandname"].ToString();
                item["barcode"] = dt.Rows[0]["entrycode"].ToString();
                // Unlike the add path, the row's id is sent along with the fields; unit, which the
                // add path sends, is not copied here.
                item["id"] = dt.Rows[0]["id"].ToString();
                WmsUtils.PtypeModify(item, db);
                if (WmsUtils.FuncResult == null)
                {
                    return returnInfo;
                }
                // The modify handler also receives the original typeid, which the add handler does
                // not.
                WmsSyncReturnInfoDeal.modifyWmsReturnInfo("ptype",typeid, db, WmsUtils.FuncResult, ref returnInfo);
            }
            // Every path ends by returning the object created at the top, filled or not.
            return returnInfo;            
        }
        /// <summary>
        /// 修改客商信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="typeid"></param>
        public static IHashObject modifyBtypeInfo(DbHelper db, string typeid)
        {
            IHashObject returnInfo = new HashObject();
            returnInfo["title"] = "";
            returnInfo["errorinfo"] = "";

            db.AddParameter("@typeids", typeid);
            db.AddParameter("@tablename", "btype");
            DataTable dt = db.ExecuteProcedure("Web_QueryWmsSingleBaseSyncInfo");
            if (dt.Rows.Count > 0)
            {
                IHashObject item = new HashObject();
                // For partners, employees and warehouses the modify path sends only fullname,
                // usercode and id, not the full field set that the add path sends.
                item["fullname"] = dt.Rows[0]["fullname"].ToString();
                item["usercode"] = dt.Rows[0]["usercode"].ToString();
                item["id"] = dt.Rows[0]["id"].ToString();
                // As in modifyPtypeInfo, the result is read from FuncResult right after the call.
                WmsUtils.BtypeModify(item, db);
                if (WmsUtils.FuncResult == null)
                {
                    return returnInfo;
                }
                WmsSyncReturnInfoDeal.modifyWmsReturnInfo("btype", typeid, db, WmsUtils.FuncResult, ref returnInfo);
            }
            return returnInfo;
        }

        /// <summary>
        /// 修改职员信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="typeid"></param>
        public static IHashObject modifyEtypeInfo(DbHelper db, string typeid)
        {
            IHashObject returnInfo = new HashObject();
            returnInfo["title"] = "";
            returnInfo["errorinfo"] = "";

            db.AddParameter("@typeids", typeid);
            db.AddParameter("@tablename", "employee");
            DataTable dt = db.ExecuteProcedure("Web_QueryWmsSingleBaseSyncInfo");
            if (dt.Rows.Count > 0)
            {
                IHashObject item = new HashObject();
                item["fullname"] = dt.Rows[0]["fullname"].ToString();
                item["usercode"] = dt.Rows[0]["usercode"].ToString();
                item["id"] = dt.Rows[0]["id"].ToString();
                // Same single-row flow as modifyBtypeInfo, with the employee modify call and table
                // name.
                WmsUtils.EtypeModify(item, db);
                if (WmsUtils.FuncResult == null)
                {
                    return returnInfo;
                }
                WmsSyncReturnInfoDeal.modifyWmsReturnInfo("employee", typeid, db, WmsUtils.FuncResult, ref returnInfo);
            }
            return returnInfo;
        }

        /// <summary>
        /// 修改仓库信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="typeid"></param>
        public static IHashObject modifyKtypeInfo(DbHelper db, string typeid)
        {
            IHashObject returnInfo = new HashObject();
            returnInfo["title"] = "";
            returnInfo["errorinfo"] = "";

            db.AddParameter("@typeids", typeid);
            db.AddParameter("@tablename", "stock");
            DataTable dt = db.ExecuteProcedure("Web_QueryWmsSingleBaseSyncInfo");
            if (dt.Rows.Count > 0)
            {
                IHashObject item = new HashObject();
                item["fullname"] = dt.Rows[0]["fullname"].ToString();
                item["usercode"] = dt.Rows[0]["usercode"].ToString();
                item["id"] = dt.Rows[0]["id"].ToString();
                // Same single-row flow as modifyBtypeInfo, with the warehouse modify call and the
                // stock table name.
                WmsUtils.KtypeModify(item, db);
                if (WmsUtils.FuncResult == null)
                {
                    return returnInfo;
                }
                WmsSyncReturnInfoDeal.modifyWmsReturnInfo("stock", typeid, db, WmsUtils.FuncResult, ref returnInfo);
            }
            return returnInfo;
        }
        #endregion

        #region 库存信息

        public static IHashObject GoodsStocksSync(DbHelper db)
        {
            IHashObject returnInfo = new HashObject();
            returnInfo["title"] = "";
            returnInfo["errorinfo"] = "";

            IHashObjectList objList = new HashObjectList();
            // No parameters are added, so which stock rows are sent is decided by the procedure
            // alone.
            DataTable dt = db.ExecuteProcedure("Web_QueryGoodsStocksSyncInfo");
            foreach (DataRow row in dt.Rows)
            {
                IHashObject item = new HashObject();
                // Every value, qty and total included, is sent as a string taken from the row.
                item["ptypeid"] = row["ptypeid"].ToString();
                item["ktypeid"] = row["ktypeid"].ToString();
                item["skuid"] = row["skuid"].ToString();
                item["qty"] = row["qty"].ToString();
                item["total"] = row["total"].ToString();
                objList.Add(item);
            }
            // As in the other methods, an empty table still produces a call, with an empty list.
            WmsUtils.GoodsStocksSync(objList, db);
            if (WmsUtils.FuncResult == null)
            {
                return returnInfo;
            }
            // Stock results use their own handler, which takes no table name.
            WmsSyncReturnInfoDeal.dealWmsGoodsSkuStocksReturnInfo(db, WmsUtils.FuncResult, ref returnInfo);
            return returnInfo;
        }
        #endregion
    }
}
