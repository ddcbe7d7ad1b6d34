/*
 * Static helpers shared by the repair bill pages: code=label list strings for the client, an error
 * description search, a bill code lookup, and loaders that read one bill header and then its
 * detail rows. Every query adds named parameters to the caller's DbHelper and then calls Select or
 * ProcedureSelect, so the parameters must be added before the call that uses them.
 * LoadRepairBillIndex builds a new header object, and one of the Load...Detail methods then
 * attaches rows to that same object. Those loaders trim the first and last character from the
 * serial columns before the rows are returned.
 */
using System;
using Galbenia.Web.Script;
using Galbenia.Web.Ajax;
using ElreRia.Common;
using ElreRia.Service;

namespace ElreRia.Vch
{
    public static class RepairBillUtils
    {
        /// <summary>
        /// Returns code=label pairs separated by commas; the pages put this text into Context
        /// as-is, so changing a code here changes what the pages expose for it.
        /// </summary>
        public static string GetRepairMode()
        {
            return "1=维修,2=送修,3=换机";
        }

        public static string GetBaoXiu()
        {
            return "0=保内,1=保外";
        }

        public static string GetWxProperty()
        {
            return "0=正常商品,1=维修商品";
        }

        /// <summary>
        /// Six states, coded 0 to 5, in the same code=label form as the other list getters.
        /// </summary>
        public static string GetState()
        {
            return "0=待修理,1=已换机,2=维修完成,3=已送修,4=已送修返回,5=已取件";
        }

        public static string GetCallState()
        {
            return "0=待上门维修,1=已上门维修";
        }

        /// <summary>
        /// Looks up an error description whose ErrCode or ErrPyCode equals filterStr["filterstr"],
        /// with that one parameter bound to both comparisons. The row is returned only when exactly
        /// one row matches, so both no match and an ambiguous match give null.
        /// </summary>
        public static IHashObject GetErrDes(DbHelper dbHelper, IHashObject filterStr)
        {
            string sql = "select * from wx_ErrDescription WHERE ErrCode=@filterstr OR ErrPyCode=@filterstr";
            dbHelper.AddParameter("@filterstr", filterStr["filterstr"]);
            IHashObjectList errDesList = dbHelper.Select(sql);
            if (errDesList.Count == 1)
            {
                return errDesList[0];
            }
            else 
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the header through GP_SelectBillIndex and copies it into a new HashObject under
        /// the key names the pages use, renaming several columns along the way (etype becomes
        /// efullname, preferencemoney becomes preference). Returns null unless the procedure
        /// returns exactly one row, and every LoadBill helper passes that null straight back.
        /// </summary>
        public static IHashObject LoadRepairBillIndex(DbHelper dbHelper, int billnumberId)
        {
            dbHelper.AddParameter("@BillNumberId", billnumberId);
            IHashObjectList list = dbHelper.ProcedureSelect("GP_SelectBillIndex");
            if (list.Count != 1)
                return null;

            IHashObject bill = list[0];

            HashObject newBill = new HashObject();

            newBill["redword"] = bill["redword"];
            newBill["draft"] = bill["draft"];
            newBill["ifcheck"] = bill["ifcheck"];
            newBill["billtype"] = bill["billtype"];

            // defaultqty stays null unless UserConfig.SaleBillNum is set, in which case it becomes
            // 1.0 as a double.
            newBill["defaultqty"] = null;
            if (UserConfig.SaleBillNum)
            {
                newBill["defaultqty"] = 1d;
            }
            newBill["billnumberid"] = bill["billnumberid"];
            newBill["checkindex"] = -1;
            newBill["gridtype"] = UserConfig.Gridtype;
            newBill["pricetrack"] = UserConfig.PriceTrack;

            newBill["checke"] = bill["checkman"];
            // The checker value is derived from the billdetail text by BillUtils.GetAuditer, while
            // checke keeps the raw checkman column.
            newBill["checker"] = BillUtils.GetAuditer((string)bill["billdetail"]);

            newBill["billdate"] = bill["billdate"];
            newBill["billcode"] = bill["billcode"];

            // etype
            newBill["etypeid"] = bill["etypeid"];
            newBill["efullname"] = bill["etype"];

            // dep
            newBill["dtypeid"] = bill["dtypeid"];
            newBill["dfullname"] = bill["dtype"];

            //btype
            newBill["btypeid"] = bill["btypeid"];
            newBill["bfullname"] = bill["btype"];

            // ktype
            newBill["ktypeid"] = bill["ktypeid"];
            newBill["ktypeid2"] = bill["ktypeid2"];
            newBill["kfullname"] = bill["ktype"];
            newBill["kfullname2"] = bill["ktype2"];
            // 预留返回时间
            newBill["alertday"] = bill["alertday"];
            // 说明
            newBill["explain"] = bill["explain"];
            newBill["comment"] = bill["comment"];

            newBill["atypeid"] = bill["atypeid"];
            newBill["afullname"] = bill["atype"];

            // Convert.ToString turns null and DBNull into an empty string, so a missing, DBNull or
            // empty account id sets both the id and its name to null.
            if (string.IsNullOrEmpty(Convert.ToString(bill["atypeid"])))
            {
                newBill["atypeid"] = null;
                newBill["afullname"] = null;
            }

            newBill["totalinmoney"] = bill["totalinmoney"];

            newBill["totalmoney"] = bill["totalmoney"];

            newBill["preference"] = bill["preferencemoney"];

            newBill["wxmanid"] = bill["wxmanid"];
            newBill["wxmanfullname"] = bill["wxmanfullname"];
            newBill["linkman"] = bill["linkman"];
            newBill["linktel"] = bill["linktel"];
            newBill["linkaddr"] = bill["linkaddr"];

            newBill["ktypeid3"] = bill["ktypeid3"];
            newBill["kfullname3"] = bill["ktype3"];

            //接件
            newBill["jiejianbillnumberid"] = bill["jiejianbillnumberid"];
            // An empty linked id is replaced by -1 before the lookup because Convert.ToInt32 would
            // throw on DBNull. The code stored is whatever GetBillCode finds for that id, or null.
            newBill["jiejiancode"] = GetBillCode(dbHelper, Convert.ToString(bill["jiejianbillnumberid"]) == "" ? -1 : Convert.ToInt32(bill["jiejianbillnumberid"]));
            newBill["jiejianid"] = bill["jiejianid"];
            // 报修
            newBill["baoxiubillnumberid"] = bill["baoxiubillnumberid"];
            newBill["baoxiuid"] = bill["baoxiuid"];
            // Applies the same empty-to-minus-one handling as jiejiancode above, this time to the
            // baoxiu link.
            newBill["baoxiucode"] = GetBillCode(dbHelper, Convert.ToString(bill["baoxiubillnumberid"]) == "" ? -1 : Convert.ToInt32(bill["baoxiubillnumberid"]));

            //是否允许修改返回时间
            newBill["receivevisible"] = false;
            // receivevisible starts false and becomes true only when ifhidejiejian is not DBNull
            // and converts to 1; any other value, such as 0, leaves it false.
            if (bill["ifhidejiejian"] != DBNull.Value && Convert.ToUInt32(bill["ifhidejiejian"]) == 1)
            {
                newBill["receivevisible"] = true;
            }

            //横向维修
            newBill["ifwx"] = bill["ifwx"];
            newBill["buydate"] = bill["buydate"];
            newBill["serial"] = bill["serial"];
            newBill["wxtotal"] = bill["wxtotal"];
            newBill["ptypeid"] = bill["ptypeid"];
            newBill["pfullname"] = bill["ptype"];

            //报修信息
            newBill["errdes"] = bill["errdes"];
            return newBill;
        }

        /// <summary>
        /// Returns the billcode for one billnumberid, or null when the query returns no row or more
        /// than one. LoadRepairBillIndex calls this with -1 when a link column is empty.
        /// </summary>
        public static string GetBillCode(DbHelper dbHelper, int billnumberId)
        {
            string sql = "select billcode from billindex where billnumberid=@billnumberid";
            dbHelper.AddParameter("@billnumberid", billnumberId);
            IHashObjectList billList = dbHelper.Select(sql);
            if (billList.Count == 1)
            {
                return Convert.ToString(billList[0]["billcode"]);
            }
            return null;
        }

        /// <summary>
        /// Loads rows through Web_LoadRepairBillDetail using the current operator and the bill's
        /// own billtype and billnumberid. The bill must therefore already hold those keys, as the
        /// header from LoadRepairBillIndex does, and the rows end up on bill["details"].
        /// </summary>
        public static void LoadReceiveCallBillDetail(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("@OperatorId", UserInfo.UserID);
            dbHelper.AddParameter("@BillType", bill["billtype"]);
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);

            IHashObjectList details = dbHelper.ProcedureSelect("Web_LoadRepairBillDetail");

            // Serials are trimmed only for bill type 165. For any other type, including 171 used
            // by RepairCallBillHelper, the serial column stays as the procedure returned it.
            if (Convert.ToInt32(bill["billtype"]) == 165)
            {
                for (int i = 0, c = details.Count; i < c; i++)
                {
                    string serial = details[i]["serial"] as string;
                    if (string.IsNullOrEmpty(serial))
                    {
                        details[i]["serial"] = "";
                    }
                    else
                    {
                        // Drops the first and last character, so a 7-character value keeps its 5
                        // middle characters. Null or empty serials become an empty string instead.
                        details[i]["serial"] = serial.Substring(1, serial.Length - 2);
                    }
                }
            }
            bill["details"] = details;
        }

        /// <summary>
        /// Unlike the other loaders, this one sets no bill["details"]; it splits the rows into
        /// detailsin and detailsout, each keeping procedure order.
        /// </summary>
        public static void LoadSelfGoToBillDetail(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("@OperatorId", UserInfo.UserID);
            dbHelper.AddParameter("@BillType", bill["billtype"]);
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);

            IHashObjectList details = dbHelper.ProcedureSelect("Web_LoadRepairBillDetail");
            IHashObjectList detailsout = new HashObjectList();
            IHashObjectList detailsin = new HashObjectList();
            for (int i = 0, c = details.Count; i < c; i++)
            {
                string serial = details[i]["serial"] as string;
                if (string.IsNullOrEmpty(serial))
                {
                    details[i]["serial"] = "";
                }
                else
                {
                    details[i]["serial"] = serial.Substring(1, serial.Length - 2);
                }
                // Only rows whose inorout text is exactly "I" go to detailsin; every other value,
                // including null or empty, lands in detailsout.
                if (Convert.ToString(details[i]["inorout"]) == "I")
                {
                    detailsin.Add(details[i]);
                }
                else
                {
                    detailsout.Add(details[i]);
                }
            }
            bill["detailsin"] = detailsin;
            bill["detailsout"] = detailsout;
        }

        /// <summary>
        /// Passes the fixed get-back bill type to the procedure rather than bill["billtype"], so
        /// the rows are read for that type whatever the header holds. Both serial and jiejianserial
        /// are trimmed.
        /// </summary>
        public static void LoadGetBackBillDetail(DbHelper dbHelper,IHashObject bill)
        {
            dbHelper.AddParameter("@OperatorId", UserInfo.UserID);
            dbHelper.AddParameter("@BillType", BillType.WX_GETBACK_VCHTYPE);
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);

            IHashObjectList details = dbHelper.ProcedureSelect("Web_LoadRepairBillDetail");

            for (int i = 0, c = details.Count; i < c; i++)
            {
                string serial = details[i]["serial"] as string;
                if (string.IsNullOrEmpty(serial))
                {
                    details[i]["serial"] = "";
                }
                else
                {
                    details[i]["serial"] = serial.Substring(1, serial.Length - 2);
                }
                string jiejianserial = details[i]["jiejianserial"] as string;
                if (string.IsNullOrEmpty(jiejianserial))
                {
                    details[i]["jiejianserial"] = "";
                }
                else
                {
                    details[i]["jiejianserial"] = jiejianserial.Substring(1, jiejianserial.Length - 2);
                }
            }
            bill["details"] = details;
        }

        /// <summary>
        /// Works like LoadGetBackBillDetail but uses the replace bill type, and it also sets every
        /// row's qty to 1 after trimming.
        /// </summary>
        public static void LoadChangeBillDetail(DbHelper dbHelper,IHashObject bill)
        {
            dbHelper.AddParameter("@OperatorId", UserInfo.UserID);
            dbHelper.AddParameter("@BillType", BillType.WX_REPLACE_VCHTYPE);
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);

            IHashObjectList details = dbHelper.ProcedureSelect("Web_LoadRepairBillDetail");

            for (int i = 0, c = details.Count; i < c; i++)
            {
                string serial = details[i]["serial"] as string;
                if (string.IsNullOrEmpty(serial))
                {
                    details[i]["serial"] = "";
                }
                else
                {
                    details[i]["serial"] = serial.Substring(1, serial.Length - 2);
                }
                string jiejianserial = details[i]["jiejianserial"] as string;
                if (string.IsNullOrEmpty(jiejianserial))
                {
                    details[i]["jiejianserial"] = "";
                }
                else
                {
                    details[i]["jiejianserial"] = jiejianserial.Substring(1, jiejianserial.Length - 2);
                }
                // Each row is forced to a quantity of one, whatever the procedure returned.
                details[i]["qty"] = 1;
            }
            bill["details"] = details;
        }

        /// <summary>
        /// Uses the fixed send bill type and trims serial and jiejianserial the same way as the
        /// get-back loader.
        /// </summary>
        public static void LoadSendBillDetail(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("@OperatorId", UserInfo.UserID);
            dbHelper.AddParameter("@BillType", BillType.WX_SEND_VCHTYPE);
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);

            IHashObjectList details = dbHelper.ProcedureSelect("Web_LoadRepairBillDetail");

            for (int i = 0, c = details.Count; i < c; i++)
            {
                string serial = details[i]["serial"] as string;
                if (string.IsNullOrEmpty(serial))
                {
                    details[i]["serial"] = "";
                }
                else
                {
                    details[i]["serial"] = serial.Substring(1, serial.Length - 2);
                }
                string jiejianserial = details[i]["jiejianserial"] as string;
                if (string.IsNullOrEmpty(jiejianserial))
                {
                    details[i]["jiejianserial"] = "";
                }
                else
                {
                    details[i]["jiejianserial"] = jiejianserial.Substring(1, jiejianserial.Length - 2);
                }
            }
            bill["details"] = details;
        }

        /// <summary>
        /// Uses the fixed send-back bill type. Besides serial, it trims sendserial and then turns
        /// every я in it into a semicolon, so xAяBx becomes A;B.
        /// </summary>
        public static void LoadSendBackBillDetail(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("@OperatorId", UserInfo.UserID);
            dbHelper.AddParameter("@BillType", BillType.WX_SENDBACK_VCHTYPE);
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);

            IHashObjectList details = dbHelper.ProcedureSelect("Web_LoadRepairBillDetail");

            for (int i = 0, c = details.Count; i < c; i++)
            {
                string serial = details[i]["serial"] as string;
                if (string.IsNullOrEmpty(serial))
                {
                    details[i]["serial"] = "";
                }
                else
                {
                    details[i]["serial"] = serial.Substring(1, serial.Length - 2);
                }
                string sendserial = details[i]["sendserial"] as string;
                if (string.IsNullOrEmpty(sendserial))
                {
                    details[i]["sendserial"] = "";
                }
                else
                {
                    details[i]["sendserial"] = sendserial.Substring(1, sendserial.Length - 2).Replace("я",";");
                }
            }
            bill["details"] = details;
        }

        /// <summary>
        /// Like LoadReceiveCallBillDetail, this passes the bill's own billtype, but it trims serial
        /// for every type and touches no other column.
        /// </summary>
        public static void LoadMoveBillDetails(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("@OperatorId", UserInfo.UserID);
            dbHelper.AddParameter("@BillType", bill["billtype"]);
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);

            IHashObjectList details = dbHelper.ProcedureSelect("Web_LoadRepairBillDetail");

            for (int i = 0, c = details.Count; i < c; i++)
            {
                string serial = details[i]["serial"] as string;
                if (string.IsNullOrEmpty(serial))
                {
                    details[i]["serial"] = "";
                }
                else
                {
                    details[i]["serial"] = serial.Substring(1, serial.Length - 2);
                }
            }
            bill["details"] = details;
        }
    }
}
