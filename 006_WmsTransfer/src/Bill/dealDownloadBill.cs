/*
 * Pulls bills for one or more type codes through WmsUtils queries and stages each new bill as a
 * header row in WMSOrderIndex plus detail rows in a per-type table, using one transaction per
 * bill. Later, it passes staged header ids to per-type stored procedures that generate the final
 * bills. Staging runs DownLoadBill, then SaveWMSData, then one SaveDetails method, and that detail
 * method (not SaveWMSData) commits the transaction and counts the success. Generation runs
 * ToCreateErpDetailsBill, then one Create method per id, each on its own connection. Staging and
 * generation each hold their own static lock, and DeleteDrafBill hands staged bill ids to a
 * deletion procedure.
 */
using System;
using System.Collections;
using System.Text;
using Galbenia.Web.Script;

namespace WmsTransfer.Bill
{
    public static class dealDownloadBill
    {
        /// <summary>
        /// Serializes DownLoadBill calls within the process, so the existence check and the header
        /// insert in one download are not interleaved with another download's.
        /// </summary>
        private static readonly object _down = new object();
        /// <summary>
        /// Serializes ToCreateErpDetailsBill calls. It is a separate object from _down, so a
        /// download and a generation run can proceed at the same time.
        /// </summary>
        private static readonly object _create = new object();
        /// <summary>
        /// Returns sumcount, suscount and errorcount totalled over every requested type, plus
        /// errormsg, which lists the failed bills as "number;" entries. The helper passed in is
        /// used only for the WmsUtils queries; staging opens its own connections from
        /// ConnectionString.
        /// </summary>
        public static IHashObject DownLoadBill(DbHelper helper, string ConnectionString, IHashObject par)
        {
            lock (_down)
            {
                IHashObject result = new HashObject();
                int sumCount;
                int suscount;
                int errorcount;
                StringBuilder errorMsg = new StringBuilder();
                // The three counters are passed by ref into every SaveWMSData call, so the totals
                // accumulate across types. For example, 3 new sale bills and 2 new return bills,
                // where one bill fails, give sumcount 5, suscount 4 and errorcount 1.
                sumCount = 0;
                suscount = 0;
                errorcount = 0;
                // "billtype" holds a comma-separated list of type codes, such as "11,45", and each
                // code is queried and staged in turn. A code other than these four is skipped.
                string[] billtype = par.GetValue<string>("billtype").Split(',');
                // Types are handled in the order given, and all bills of one type are staged
                // before the next type is queried.
                foreach (string type in billtype)
                {
                    IHashObjectList list = null;
                    if (type == "11")
                    {
                        list = WmsUtils.SaleBillQuery(helper, par);                       
                    }
                    else if (type == "45")
                    {
                        list = WmsUtils.SaleBackBillQuery(helper, par);
                    }
                    else if (type == "36")
                    {
                        list = WmsUtils.ExpenseBillQuery(helper, par);
                    }
                    else if (type == "4")
                    {
                        list = WmsUtils.GatherBillQuery(helper, par);
                    }
                    // An empty query result is skipped. int.Parse runs only here, so it only ever
                    // sees one of the four codes matched above.
                    if (list!=null && list.Count > 0)
                    {
                        // SaveWMSData returns "" when nothing fails, so a clean type adds nothing
                        // to the message.
                        errorMsg.Append(SaveWMSData(ConnectionString, list, int.Parse(type), ref sumCount, ref suscount, ref errorcount));
                    }                    
                }
                // These totals cover every type processed in this call, not just the last one.
                result["sumcount"] = sumCount;
                result["errorcount"] = errorcount;
                result["suscount"] = suscount;
                result["errormsg"] = errorMsg.ToString();
                return result;
            }
        }

        /// <summary>
        /// Stages each bill in list that is not already in WMSOrderIndex under the same code and
        /// type. sumCount counts only these new bills; bills that are already staged are passed
        /// over silently and counted nowhere. Returns the failed bill numbers, each followed by
        /// ";", or "" when nothing fails.
        /// </summary>
        public static string SaveWMSData(string ConnectionString, IHashObjectList list, int billtype, ref int sumCount, ref int successCount, ref int errorCount)
        {
            StringBuilder errorMsg = new StringBuilder();
            string procSql = "";
            foreach (IHashObject bill in list)
            {
                // Each bill gets its own connection and transaction, so a failure rolls back only
                // that bill. The connection is disposed at the end of each iteration.
                using (DbHelper billHelper = new DbHelper(ConnectionString))
                {

                    billHelper.AddParameter("@BillType", billtype);
                    billHelper.AddParameter("@BillCode", bill.GetValue<string>("number", ""));
                    int exists=0;
                    // The query yields 1 when a header with this code and type exists, and 0
                    // otherwise. The code comes from the bill's "number" field, which falls back
                    // to "" when absent.
                    exists = billHelper.ExecuteIntSQL("IF EXISTS(SELECT TOP 1 1 FROM WMSOrderIndex WHERE BillCode=@BillCode AND BillType=@BillType)\r\n\tSELECT 1\t\r\nELSE \r\n\tSELECT 0");

                    #region 计算单据总数
                    // An existing bill skips the whole block below, including every counter.
                    if (exists == 0)
                    {
                        sumCount++;
                    #endregion
                        #region 保存单据
                        try
                        {
                            // The transaction opened here is ended by the detail saver chosen
                            // below (commit or rollback) or by the catch.
                            billHelper.BeginTransaction();
                            billHelper.AddParameter("@number", bill.GetValue<string>("number", ""));
                            // A missing date falls back to the current time, missing amounts to 0,
                            // and a missing eshopid to "0".
                            billHelper.AddParameter("@date", bill.GetValue<DateTime>("date", DateTime.Now));
                            billHelper.AddParameter("@btypeid", bill.GetValue<string>("btypeid", ""));
                            billHelper.AddParameter("@btypename", bill.GetValue<string>("btypename", ""));
                            billHelper.AddParameter("@eshopid", bill.GetValue<string>("eshopid", "0"));
                            billHelper.AddParameter("@eshopullname", bill.GetValue<string>("eshopullname", ""));
                            billHelper.AddParameter("@total", bill.GetValue<decimal>("total", 0));
                            billHelper.AddParameter("@mallfee", bill.GetValue<decimal>("mallfee", 0));
                            billHelper.AddParameter("@customerfreightfee", bill.GetValue<decimal>("customerfreightfee", 0));
                            billHelper.AddParameter("@summary", bill.GetValue<string>("summary", ""));
                            billHelper.AddParameter("@ktypeid", bill.GetValue<string>("ktypeid", ""));
                            billHelper.AddParameter("@kfullname", bill.GetValue<string>("kfullname", ""));
                            billHelper.AddParameter("@etypeid", bill.GetValue<string>("etypeid", ""));
                            billHelper.AddParameter("@efullname", bill.GetValue<string>("efullname", ""));
                            billHelper.AddParameter("@comment", bill.GetValue<string>("comment", ""));
                            billHelper.AddParameter("@inputid", bill.GetValue<string>("inputid", ""));
                            billHelper.AddParameter("@inputfullname", bill.GetValue<string>("inputfullname", ""));
                            billHelper.AddParameter("@billtype", billtype);
                            billHelper.AddParameter("@atypeid", bill.GetValue<string>("atypeid", ""));
                            billHelper.AddParameter("@afullname", bill.GetValue<string>("afullname", ""));
                            billHelper.AddParameter("@paytotal", bill.GetValue<decimal>("paytotal", 0));
                            billHelper.AddParameter("@custominfo1", bill.GetValue<string>("custominfo1",""));
                            billHelper.AddParameter("@deptid", bill.GetValue<string>("deptid", ""));
                            billHelper.AddParameter("@dfullname", bill.GetValue<string>("dfullname", ""));
                            int BillNumberId = 0;
                            // The insert reads back SCOPE_IDENTITY(), the identity value generated
                            // by this insert. That value becomes the BillNumberID which every
                            // detail row of the bill references.
                            procSql = "\r\nDECLARE @BillNumberID INT\r\nINSERT INTO WMSOrderIndex(BillCode,BillDate,BtypeId,BFullName,EshopId,EshopullName,Total,MallFee,Customerfreightfee,Summary,KtypeId,KFullName,ETypeId,EFullName,Comment,InputId,InputFullName,BillType,atypeid,afullname,paytotal,custominfo1,deptid,dfullname)\r\nVALUES(@Number,@Date,@BtypeId,@BtypeName,@EshopId,@EshopullName,@Total,@MallFee,@Customerfreightfee,@Summary,@KtypeId,@KFullName,@ETypeId,@EFullName,@Comment,@InputId,@InputFullName,@BillType,@atypeid,@afullname,@paytotal,@custominfo1,@deptid,@dfullname)\r\nSET @BillNumberID=SCOPE_IDENTITY();\r\nSELECT @BillNumberID\r\n";

                            BillNumberId = billHelper.ExecuteIntSQL(procSql);
                            // Dispatch picks the saver whose BillType value equals billtype. That
                            // saver writes the detail rows, then either commits and increments
                            // successCount, or rolls back and increments errorCount itself.
                            if (billtype == (int)BillType.OutSaleBill)
                                SaveDetailsWMSSaleBill(errorMsg, bill, billHelper, BillNumberId, ref successCount, ref errorCount);
                            else if (billtype == (int)BillType.SaleBackBill)
                                SaveDetailsWMSSaleBackBill(errorMsg, bill, billHelper, BillNumberId, ref successCount, ref errorCount);
                            else if (billtype == (int)BillType.ExpendBill)
                                SaveDetailsWMSExpenseBill(errorMsg, bill, billHelper, BillNumberId, ref successCount, ref errorCount);
                            else if (billtype == (int)BillType.GatherMoneyBill)
                                SaveDetailsWMSGatherBill(errorMsg, bill, billHelper, BillNumberId, ref successCount, ref errorCount);               

                        }
                        catch (Exception ex)
                        {
                            // This catch handles failures in the header insert or in reading
                            // header fields. It logs, rolls back and adds to errorCount.
                            errorCount++;
                            // This catch is also reached if a detail saver's CommitTransaction
                            // throws, since that call sits outside the saver's own try.
                            errorMsg.AppendFormat("{0};", bill.GetValue<string>("number", ""));
                            // The log entry records the bill number and the exception message.
                            AppUtils.Log(string.Format("单据编号:{0}下载失败，失败原因:{1};", bill.GetValue<string>("number", ""), ex.Message), "");
                            billHelper.RollbackTransaction();
                        }
                    }
                    #endregion
                }
            }
            // Failed numbers are concatenated in processing order, such as "A1;B2;".
            return errorMsg.Length > 0 ? errorMsg.ToString() : "";
        }

       

        /// <summary>
        /// Writes one WMSSaleBill row per entry of the bill's "details" list, all inside the
        /// transaction SaveWMSData opened. The first failing entry rolls back the whole bill,
        /// header included, counts one error and returns, so later entries are not tried. If every
        /// entry succeeds, it commits and counts one success. A bill with no "details" key gets an
        /// empty list and commits with only its header row.
        /// </summary>
        private static void SaveDetailsWMSSaleBill(StringBuilder errorMsg, IHashObject bill, DbHelper billHelper, int billNumberId, ref int successCount, ref int errorCount)
        {
            string sqlExp = "";
            foreach (IHashObject detail in bill.GetValue<ArrayList>("details", new ArrayList()))
            {
                try
                {

                    // Every detail row references the header's identity value. Parameters are
                    // added again for each entry on the same helper that holds the transaction.
                    billHelper.AddParameter("@BillNumberID", billNumberId);
                    billHelper.AddParameter("@PTypeId", detail.GetValue<string>("ptypeid", ""));
                    billHelper.AddParameter("@PUserCode", detail.GetValue<string>("pusercode", ""));
                    billHelper.AddParameter("@PFullName", detail.GetValue<string>("pfullname", ""));
                    billHelper.AddParameter("@SKuId", detail.GetValue<string>("skuid", ""));
                    // When a field is absent, unit, unitrate and discount default to 1, while
                    // quantities, prices, totals and tax default to 0.
                    billHelper.AddParameter("@Unit", detail.GetValue<int>("unit", 1));
                    billHelper.AddParameter("@UnitRate", detail.GetValue<decimal>("unitrate", 1));
                    billHelper.AddParameter("@AssQty", detail.GetValue<decimal>("assqty", 0));
                    // AssPrice defaults to 1 here, whereas the sale-back saver defaults it to 0.
                    billHelper.AddParameter("@AssPrice", detail.GetValue<decimal>("assprice", 1));
                    billHelper.AddParameter("@Qty", detail.GetValue<decimal>("qty", 0));
                    billHelper.AddParameter("@Price", detail.GetValue<decimal>("price", 0));
                    billHelper.AddParameter("@Total", detail.GetValue<decimal>("total", 0));
                    billHelper.AddParameter("@DisCount", detail.GetValue<decimal>("discount", 1));
                    billHelper.AddParameter("@Tax", detail.GetValue<decimal>("tax", 0));
                    billHelper.AddParameter("@SubQty", detail.GetValue<decimal>("subqty", 0));
                    // Absent dates stay null instead of taking a default date.
                    billHelper.AddParameter("@ProduceDate", detail.GetValue<DateTime?>("producedate", null));
                    billHelper.AddParameter("@ExpirationDate", detail.GetValue<DateTime?>("expirationdate", null));
                    billHelper.AddParameter("@BatchNo", detail.GetValue<string>("batchno", ""));
                    billHelper.AddParameter("@IsGift", detail.GetValue<bool>("isgift", false));
                    billHelper.AddParameter("@Comment", detail.GetValue<string>("comment", ""));
                    billHelper.AddParameter("@Position", detail.GetValue<string>("position", ""));
                    sqlExp = "INSERT INTO WMSSaleBill(BillNumberID,PTypeId,UserCode,FullName,SKuId,Unit,UnitRate,AssQty,AssPrice,Total,Discount,Tax,SubQty,ProduceDate,ExpirationDate,BatchNo,IsGift,Comment,Position,Qty,Price)\r\nVALUES(@BillNumberID,@PTypeId,@PUserCode,@PFullName,@SKuId,@Unit,@UnitRate,@AssQty,@AssPrice,@total,@DisCount,@Tax,@SubQty,@ProduceDate,@ExpirationDate,@BatchNo,@IsGift,@Comment,@Position,@Qty,@Price)";
                    // Any exception from this insert, or from reading the entry above, goes to the
                    // catch below.
                    billHelper.ExecuteNonQuerySQL(sqlExp);

                }
                catch (Exception ex)
                {
                    errorMsg.AppendFormat("{0};", bill.GetValue<string>("number", ""));
                    AppUtils.Log(string.Format("单据编号:{0}下载失败，失败原因:{1};", bill.GetValue<string>("number", ""), ex.Message), "");
                    billHelper.RollbackTransaction();
                    errorCount++;
                    // Returning here skips the commit below, so a bill that was rolled back is
                    // never committed.
                    return;
                }
            }

            // Reached only when every entry has been inserted, so the header and all of its
            // details commit together.
            billHelper.CommitTransaction();
            successCount++;

        }

        /// <summary>
        /// Follows the same flow as SaveDetailsWMSSaleBill but writes to WMSSaleBackBill, with
        /// PStatus (default 0) in place of IsGift and AssPrice defaulting to 0.
        /// </summary>
        private static void SaveDetailsWMSSaleBackBill(StringBuilder errorMsg, IHashObject bill, DbHelper billHelper, int billNumberId, ref int successCount, ref int errorCount)
        {
            string sqlExp = "";
            foreach (IHashObject detail in bill.GetValue<ArrayList>("details", new ArrayList()))
            {
                try
                {
                    billHelper.AddParameter("@BillNumberID", billNumberId);
                    billHelper.AddParameter("@PTypeId", detail.GetValue<string>("ptypeid", ""));
                    billHelper.AddParameter("@PUserCode", detail.GetValue<string>("pusercode", ""));
                    billHelper.AddParameter("@PFullName", detail.GetValue<string>("pfullname", ""));
                    billHelper.AddParameter("@SKuId", detail.GetValue<string>("skuid", ""));
                    billHelper.AddParameter("@Unit", detail.GetValue<int>("unit", 1));
                    billHelper.AddParameter("@UnitRate", detail.GetValue<decimal>("unitrate", 1));
                    billHelper.AddParameter("@AssQty", detail.GetValue<decimal>("assqty", 0));
                    billHelper.AddParameter("@AssPrice", detail.GetValue<decimal>("assprice", 0));
                    billHelper.AddParameter("@Qty", detail.GetValue<decimal>("qty", 0));
                    billHelper.AddParameter("@Price", detail.GetValue<decimal>("price", 0));
                    billHelper.AddParameter("@Total", detail.GetValue<decimal>("total", 0));
                    billHelper.AddParameter("@DisCount", detail.GetValue<decimal>("discount", 1));
                    billHelper.AddParameter("@Tax", detail.GetValue<decimal>("tax", 0));
                    billHelper.AddParameter("@SubQty", detail.GetValue<decimal>("subqty", 0));
                    billHelper.AddParameter("@ProduceDate", detail.GetValue<DateTime?>("producedate", null));
                    billHelper.AddParameter("@ExpirationDate", detail.GetValue<DateTime?>("expirationdate", null));
                    billHelper.AddParameter("@BatchNo", detail.GetValue<string>("batchno", ""));
                    billHelper.AddParameter("@PStatus", detail.GetValue<int>("pstatus", 0));
                    billHelper.AddParameter("@Comment", detail.GetValue<string>("comment", ""));
                    billHelper.AddParameter("@Position", detail.GetValue<string>("position", ""));
                    sqlExp = "INSERT INTO WMSSaleBackBill(BillNumberID,PTypeId,UserCode,FullName,SKuId,Unit,UnitRate,AssQty,AssPrice,Total,DisCount,Tax,SubQty,ProduceDate,ExpirationDate,BatchNo,PStatus,Comment,Position,Qty,Price)\r\nVALUES(@BillNumberID,@PTypeId,@PUserCode,@PFullName,@SKuId,@Unit,@UnitRate,@AssQty,@AssPrice,@Total,@DisCount,@Tax,@SubQty,@ProduceDate,@ExpirationDate,@BatchNo,@PStatus,@Comment,@Position,@Qty,@Price)";
                    billHelper.ExecuteNonQuerySQL(sqlExp);
                }
                catch (Exception ex)
                {
                    errorMsg.AppendFormat("{0};", bill.GetValue<string>("number", ""));
                    AppUtils.Log(string.Format("单据编号:{0}下载失败，失败原因:{1};", bill.GetValue<string>("number", ""), ex.Message), "");
                    billHelper.RollbackTransaction();
                    errorCount++;
                    // As in the sale saver, returning skips the commit and the success count for
                    // this bill.
                    return;
                }
            }

            billHelper.CommitTransaction();
            successCount++;
        }

        /// <summary>
        /// Follows the same transaction flow, but each entry carries only atypeid, usercode,
        /// fullname, total and comment into WMSExpenseBill.
        /// </summary>
        private static void SaveDetailsWMSExpenseBill(StringBuilder errorMsg, IHashObject bill, DbHelper billHelper, int billNumberId, ref int successCount, ref int errorCount)
        {
            string sqlExp = "";
            foreach (IHashObject detail in bill.GetValue<ArrayList>("details", new ArrayList()))
            {
                try
                {
                    billHelper.AddParameter("@billnumberid", billNumberId);
                    billHelper.AddParameter("@atypeid", detail.GetValue<string>("atypeid", ""));
                    billHelper.AddParameter("@usercode", detail.GetValue<string>("usercode", ""));
                    billHelper.AddParameter("@fullname", detail.GetValue<string>("fullname", ""));
                    billHelper.AddParameter("@total", detail.GetValue<decimal>("total", 0));
                    billHelper.AddParameter("@comment", detail.GetValue<string>("comment", ""));

                    sqlExp = "INSERT INTO WMSExpenseBill(BillNumberID,ATypeId,UserCode,FullName,Total,Comment)VALUES(@billnumberid,@atypeid,@usercode,@fullname,@total,@comment)";
                    billHelper.ExecuteNonQuerySQL(sqlExp);
                }
                catch (Exception ex)
                {
                    errorMsg.AppendFormat("{0};", bill.GetValue<string>("number", ""));
                    AppUtils.Log(string.Format("单据编号:{0}下载失败，失败原因:{1};", bill.GetValue<string>("number", ""), ex.Message), "");
                    billHelper.RollbackTransaction();
                    errorCount++;
                    return;
                }
            }

            billHelper.CommitTransaction();
            successCount++;

        }

        /// <summary>
        /// Identical to SaveDetailsWMSExpenseBill, except that the rows go to WMSGatherBill.
        /// </summary>
        private static void SaveDetailsWMSGatherBill(StringBuilder errorMsg, IHashObject bill, DbHelper billHelper, int billNumberId, ref int successCount, ref int errorCount)
        {
            string sqlExp = "";
            foreach (IHashObject detail in bill.GetValue<ArrayList>("details", new ArrayList()))
            {
                try
                {
                    billHelper.AddParameter("@billnumberid", billNumberId);
                    billHelper.AddParameter("@atypeid", detail.GetValue<string>("atypeid", ""));
                    billHelper.AddParameter("@usercode", detail.GetValue<string>("usercode", ""));
                    billHelper.AddParameter("@fullname", detail.GetValue<string>("fullname", ""));
                    billHelper.AddParameter("@total", detail.GetValue<decimal>("total", 0));
                    billHelper.AddParameter("@comment", detail.GetValue<string>("comment", ""));

                    sqlExp = "INSERT INTO WMSGatherBill(BillNumberID,ATypeId,UserCode,FullName,Total,Comment)VALUES(@billnumberid,@atypeid,@usercode,@fullname,@total,@comment)";
                    billHelper.ExecuteNonQuerySQL(sqlExp);
                }
                catch (Exception ex)
                {
                    errorMsg.AppendFormat("{0};", bill.GetValue<string>("number", ""));
                    AppUtils.Log(string.Format("单据编号:{0}下载失败，失败原因:{1};", bill.GetValue<string>("number", ""), ex.Message), "");
                    billHelper.RollbackTransaction();
                    errorCount++;
                    return;
                }
            }

            billHelper.CommitTransaction();
            successCount++;
        }

        /// <summary>
        /// Deletes staged bills by passing the "bills" string and "billtype" to Gp_DelWMSBill
        /// inside a transaction on the caller's helper, which this method does not dispose. Returns
        /// "type" "ok" with the procedure's scalar as "message" (empty when null), or, after a
        /// rollback, "type" "error" with the exception message.
        /// </summary>
        public static IHashObject DeleteDrafBill(DbHelper helper,IHashObject par)
        {
            IHashObject result = new HashObject();
            try{
                helper.CommandTimeout = 2000;
                helper.BeginTransaction();
                helper.AddParameter("@BillIds",par.GetValue<string>("bills",""));
                // billtype falls back to 0 when it is absent from par.
                helper.AddParameter("@BillType",par.GetValue<int>("billtype",0));
                object message=helper.ExecuteScalerProcedure("Gp_DelWMSBill");
                // The commit runs only after the procedure returns without an exception.
                helper.CommitTransaction();
                result["type"] = "ok";        
                result["message"] = message == null ? "" : message.ToString();
            }
            catch(Exception ex){
                helper.RollbackTransaction();
                result["type"] = "error";
                result["message"] = "删除订单时出现异常，具体原因："+ex.Message; 
            }
            return result;
        }

        #region 生成单据
        /// <summary>
        /// Turns each staged header id in par["bills"] into a final bill through the Create method
        /// for par's "billtype". Each result whose "type" is "error" counts as a failure, and every
        /// other result counts as a success. Returns sumcount, errorcount, suscount and msg, the
        /// list of per-id results in processing order.
        /// </summary>
        public static IHashObject ToCreateErpDetailsBill(DbHelper helper, string ConnectionString, IHashObject par)
        {
            lock(_create)
            {
                IHashObject result = new HashObject();
                int billType = par.GetValue<int>("billtype", 0);
                StringBuilder errorMsg = new StringBuilder();
                int errorCount = 0;
                helper.AddParameter("@BillIds", par["bills"]);
                // f_split divides the string on ';' into column a, and DISTINCT makes a repeated
                // id run only once. For example, if it yields 5, 7, 5, the loop sees 5 and 7 and
                // sumcount is 2.
                IHashObjectList BillIdList = helper.Select("SELECT DISTINCT a  FROM f_split(@BillIds,';')");
                // The caller's helper is disposed as soon as the ids are read, so the caller must
                // not use it afterwards. Each Create method opens its own connection from
                // ConnectionString.
                helper.Dispose();              
                IHashObjectList msg = new HashObjectList();
                IHashObject resultMes = new HashObject();
                string billNumberId = string.Empty;
                foreach (IHashObject bill in BillIdList)
                {
                    // The id is read as a string and passed unchanged to the Create method.
                    billNumberId = bill.GetValue<string>("a");
                   // An unknown billType gives an error result for every id.
                   switch (billType)
                    {
                        case ((int)BillType.OutSaleBill):
                            resultMes = CreateSaleBill(ConnectionString, billNumberId, par);
                            break;
                        case ((int)BillType.SaleBackBill):
                            resultMes = CreateSaleBackBill(ConnectionString, billNumberId, par);
                            break;
                        case ((int)BillType.ExpendBill):
                            resultMes = CreateExpenseBill(ConnectionString, billNumberId, par);
                            break;
                        case ((int)BillType.GatherMoneyBill):
                            resultMes = CreateGatherBill(ConnectionString, billNumberId, par);
                            break;
                        default:
                            resultMes = new HashObject();
                            resultMes["type"] = "error";
                            resultMes["msg"] = "未知的单据类型：" + billType;
                            break;
                    }
                   if (resultMes.GetValue<string>("type") == "error")
                       errorCount++;
                   msg.Add(resultMes);
                }
                // For example, with 2 ids where one fails, sumcount is 2, errorcount is 1 and
                // suscount is 1.
                result["sumcount"] = BillIdList.Count;
                result["errorcount"] = errorCount;
                // suscount is derived rather than counted, so any result not marked "error" counts
                // as a success.
                result["suscount"] = BillIdList.Count - errorCount;
                result["msg"] = msg;
                return result;
            }
        }

        /// <summary>
        /// Calls Gp_WmsBillToSaleBill for one staged id and returns its first result row as is, so
        /// "type" and "msg" come from the procedure. On an exception it returns "type" "error" and
        /// a message built from the bill code looked up by id.
        /// </summary>
        public static IHashObject CreateSaleBill(string ConnectionString, string billnumberId, IHashObject par)
        {
            IHashObject result = new HashObject();
            using (DbHelper helper = AppUtils.CreateDbHelper(ConnectionString))
            {
                try
                {
                    helper.AddParameter("@wmsBillNumberId", billnumberId);
                    helper.AddParameter("@OperatorId", par["operatorid"]);
                    helper.AddParameter("@DefualtEtypeId", par["defualtetypeid"]);
                    helper.AddParameter("@BillType", (int)BillType.OutSaleBill);
                    // Only the first row of the procedure's result is kept.
                    result = helper.ProcedureSelect("Gp_WmsBillToSaleBill")[0];
                }
                catch (Exception ex)
                {
                    // result is still the fresh HashObject here, because the assignment above
                    // never completed.
                    result["type"] = "error";
                    helper.AddParameter("@BillNumberId", billnumberId);
                    // The lookup reuses the same helper. If no row matches, billcode is null and
                    // formats as empty text. A failure in this lookup is not caught, so it
                    // propagates out of ToCreateErpDetailsBill and ends its loop, and the lock is
                    // released as the exception leaves.
                    object billcode = helper.ExecuteScalerSQL("SELECT billcode FROM WMSOrderIndex WHERE BillNumberID=@BillNumberId");
                    result["msg"] = string.Format("单据编号{0}生成失败！失败原因{1}", billcode, ex.Message);
                    AppUtils.Log(string.Format("单据编号{0}生成失败！失败原因{1}", billcode, ex.Message), "");
                }
            }
            return result;
        }

        /// <summary>
        /// Same as CreateSaleBill, but calls Gp_WmsBillToSaleBackBill with the sale-back type.
        /// </summary>
        public static IHashObject CreateSaleBackBill(string ConnectionString, string billnumberId, IHashObject par)
        {
            IHashObject result = new HashObject();
            using (DbHelper helper = AppUtils.CreateDbHelper(ConnectionString))
            {
                try
                {
                    helper.AddParameter("@wmsBillNumberId", billnumberId);
                    helper.AddParameter("@OperatorId", par["operatorid"]);
                    helper.AddParameter("@DefualtEtypeId", par["defualtetypeid"]);
                    helper.AddParameter("@BillType", (int)BillType.SaleBackBill);
                    result = helper.ProcedureSelect("Gp_WmsBillToSaleBackBill")[0];
                }
                catch (Exception ex)
                {
                    result["type"] = "error";
                    helper.AddParameter("@BillNumberId", billnumberId);
                    object billcode = helper.ExecuteScalerSQL("SELECT billcode FROM WMSOrderIndex WHERE BillNumberID=@BillNumberId");
                    result["msg"] = string.Format("单据编号{0}生成失败！失败原因{1}", billcode, ex.Message);
                    AppUtils.Log(string.Format("单据编号{0}生成失败！失败原因{1}", billcode, ex.Message), "");
                }
            }
            return result;
        }

        public static IHashObject CreateExpenseBill(string ConnectionString, string billnumberId, IHashObject par)
        {
            IHashObject result = new HashObject();
            using (DbHelper helper = AppUtils.CreateDbHelper(ConnectionString))
            {
                try
                {
                    helper.AddParameter("@wmsBillNumberId", billnumberId);
                    helper.AddParameter("@STypeId", par["stypeid"]);
                    helper.AddParameter("@OperatorId", par["operatorid"]);
                    helper.AddParameter("@DefualtEtypeId", par["defualtetypeid"]);
                    helper.AddParameter("@BillType", (int)BillType.ExpendBill);
                    result = helper.ProcedureSelect("Gp_WmsBillToExpenseBill")[0];
                }
                catch (Exception ex)
                {
                    result["type"] = "error";
                    helper.AddParameter("@BillNumberId", billnumberId);
                    object billcode = helper.ExecuteScalerSQL("SELECT billcode FROM WMSOrderIndex WHERE BillNumberID=@BillNumberId");
                    result["msg"] = string.Format("单据编号{0}生成失败！失败原因{1}", billcode, ex.Message);
                    AppUtils.Log(string.Format("单据编号{0}生成失败！失败原因{1}", billcode, ex.Message), "");
                }
            }
            return result;
        }

        /// <summary>
        /// Same as CreateExpenseBill, but calls Gp_WmsBillToGatherBill with the gather type.
        /// </summary>
        public static IHashObject CreateGatherBill(string ConnectionString, string billnumberId, IHashObject par)
        {
            IHashObject result = new HashObject();
            using (DbHelper helper = AppUtils.CreateDbHelper(ConnectionString))
            {
                try
                {
                    helper.AddParameter("@wmsBillNumberId", billnumberId);
                    helper.AddParameter("@STypeId", par["stypeid"]);
                    helper.AddParameter("@OperatorId", par["operatorid"]);
                    helper.AddParameter("@DefualtEtypeId", par["defualtetypeid"]);
                    helper.AddParameter("@BillType", (int)BillType.GatherMoneyBill);
                    result = helper.ProcedureSelect("Gp_WmsBillToGatherBill")[0];
                }
                catch (Exception ex)
                {
                    result["type"] = "error";
                    helper.AddParameter("@BillNumberId", billnumberId);
                    object billcode = helper.ExecuteScalerSQL("SELECT billcode FROM WMSOrderIndex WHERE BillNumberID=@BillNumberId");
                    result["msg"] = string.Format("单据编号{0}生成失败！失败原因{1}", billcode, ex.Message);
                    AppUtils.Log(string.Format("单据编号{0}生成失败！失败原因{1}", billcode, ex.Message), "");
                }
            }
            return result;
        }
        #endregion
    }
}
