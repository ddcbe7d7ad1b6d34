/*
 * Reads the result objects the WMS server returns after a base-data sync. It turns them into local
 * sync records through WmsSyncDbOperate, plus a title and errorinfo pair in returnData for the
 * caller. dealWmsReturnInfo marks each accepted record with flag "1" and joins the rejection
 * messages. modifyWmsReturnInfo does the same for one edited record, keyed by a numeric code.
 * dealPtypeSkuSysInfo is the callback used by the product path: it reads WmsUtils.FuncResult after
 * WmsUtils.PtypeSkuSync and stores each accepted SKU. The first three methods catch exceptions and
 * report them through returnData.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using Galbenia.Web.Script;

namespace WmsTransfer.BaseSync
{
    /// <summary>
    /// 返回 Wms 服务器数据结果处理操作类
    /// </summary>
    public static class WmsSyncReturnInfoDeal
    {
        /// <summary>
        /// tablename selects the record kind. A name outside ptype, btype, employee and stock
        /// writes nothing for accepted rows. On failure it still sets errorinfo but leaves the
        /// title unset.
        /// </summary>
        public static void dealWmsReturnInfo(string tablename, DbHelper db, IHashObject FuncResult, ref IHashObject returnData)
        {
            try
            {
                // A missing oklist or errlist reads as null and that half is skipped. A value of
                // another type throws and is reported by the catch.
                ArrayList successList = (ArrayList)FuncResult["oklist"];
                if (successList != null)
                {
                    for (int i = 0; i < successList.Count; i++)
                    {
                        // Each accepted row must carry usercode, id and fullname. Product rows
                        // must also carry skuid. The server id becomes wmsid, and usercode is
                        // passed as both the local and the WMS user code.
                        IHashObject row = (HashObject)successList[i];
                        switch (tablename)
                        {
                            case "ptype":
                                // For products this can start a second SKU sync with the server
                                // for each accepted row. See updatePtypeWmsUploadFlag.
                                WmsSyncDbOperate.updatePtypeWmsUploadFlag(db, row["usercode"].ToString(), "1", row["id"].ToString(), row["fullname"].ToString(), row["usercode"].ToString(), row["skuid"].ToString());
                                break;
                            case "btype":
                                WmsSyncDbOperate.updateBtypeWmsUploadFlag(db, row["usercode"].ToString(), "1", row["id"].ToString(), row["fullname"].ToString(), row["usercode"].ToString());
                                break;
                            case "employee":
                                WmsSyncDbOperate.updateEmployeeWmsUploadFlag(db, row["usercode"].ToString(), "1", row["id"].ToString(), row["fullname"].ToString(), row["usercode"].ToString());
                                break;
                            case "stock":
                                WmsSyncDbOperate.updateStockWmsUploadFlag(db, row["usercode"].ToString(), "1", row["id"].ToString(), row["fullname"].ToString(), row["usercode"].ToString());
                                break;
                        }
                    }
                }

                ArrayList errList = (ArrayList)FuncResult["errlist"];
                if (errList != null)
                {
                    StringBuilder sbError = new StringBuilder();
                    // errorFlag only turns "1" when errlist has at least one row, so an empty list
                    // leaves returnData unchanged.
                    String errorFlag = "0";
                    for (int i = 0; i < errList.Count; i++)
                    {
                        errorFlag = "1";
                        IHashObject row = (HashObject)errList[i];
                        // Each message ends in a newline. For example, messages "a" and "b" give
                        // errorinfo "a\nb\n".
                        sbError.Append(row["message"].ToString() + "\n");
                    }
                    if (errorFlag == "1")
                    {
                        switch (tablename)
                        {
                            case "ptype":
                                returnData["title"] = "商品同步失败结果";
                                break;
                            case "btype":
                                returnData["title"] = "往来单位同步失败结果";
                                break;
                            case "employee":
                                returnData["title"] = "职员同步失败结果";
                                break;
                            case "stock":
                                returnData["title"] = "仓库同步失败结果";
                                break;
                        }
                        returnData["errorinfo"] = sbError.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                // Rows already written before the exception stay written. Any title or errorinfo
                // set earlier is overwritten with the exception message.
                returnData["title"] = "系统异常信息提示";
                returnData["errorinfo"] = e.Message;
            }
        }

        public static void modifyWmsReturnInfo(string tablename, string typeid, DbHelper db, IHashObject FuncResult, ref IHashObject returnData)
        {
            try
            {
                // The unboxing cast needs a boxed int. Any other value, or a missing code, throws
                // and is reported by the catch.
                int code = (int)(FuncResult["code"]);
                if (code == 1)
                {
                    switch (tablename)
                    {
                        case "ptype":
                            // Only typeid and flag "1" carry information here. The WMS id, name,
                            // code and SKU are sent as empty strings.
                            WmsSyncDbOperate.updateSinglePtypeWmsUploadFlag(db, typeid, "", "1", "", "", "", "");
                            break;
                        case "btype":
                            WmsSyncDbOperate.updateSingleBtypeWmsUploadFlag(db, typeid, "", "1", "", "", "");
                            break;
                        case "employee":
                            WmsSyncDbOperate.updateSingleEmployeeWmsUploadFlag(db, typeid, "", "1", "", "", "");
                            break;
                        case "stock":
                            WmsSyncDbOperate.updateSingleStockWmsUploadFlag(db, typeid, "", "1", "", "", "");
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Any code other than 1 counts as failure and gets a fixed message rather than
                    // the server's.
                    switch (tablename)
                    {
                        case "ptype":
                            returnData["title"] = "商品修改失败结果";
                            break;
                        case "btype":
                            returnData["title"] = "往来单位修改失败结果";
                            break;
                        case "employee":
                            returnData["title"] = "职员修改失败结果";
                            break;
                        case "stock":
                            returnData["title"] = "仓库修改失败结果";
                            break;
                    }
                    returnData["errorinfo"] = "数据修改失败";
                }
            }
            catch (Exception e)
            {
                returnData["title"] = "系统异常信息提示";
                returnData["errorinfo"] = e.Message;
            }
        }

        /// <summary>
        /// Code 1 clears title and errorinfo. Any other code leaves returnData as the caller left
        /// it, and nothing is written to the database.
        /// </summary>
        public static void dealWmsGoodsSkuStocksReturnInfo(DbHelper db, IHashObject FuncResult, ref IHashObject returnData)
        {
            try
            {
                int code = (int)(FuncResult["code"]);
                if (code == 1)
                {
                    returnData["title"] = "";
                    returnData["errorinfo"] = "";
                }
            }
            catch (Exception e)
            {
                returnData["title"] = "系统异常信息提示";
                returnData["errorinfo"] = e.Message;
            }
        }

        /// <summary>
        /// Apart from the list and db, every argument is forwarded unchanged to each insert. Each
        /// stored SKU therefore shares this product's wmsid, name and code.
        /// </summary>
        public static void dealPtypeSkuSysInfo(IHashObjectList ptypeskulist, DbHelper db, string usercode, string flag, string wmsid, string wmsfullname, string wmsusercode, string skuid)
        {
            // The outcome is read from the static WmsUtils.FuncResult after this call. The call
            // has to come first, and any other use of that shared value in between would change
            // what is stored.
            WmsUtils.PtypeSkuSync(ptypeskulist, db);
            if (WmsUtils.FuncResult == null)
            {
                // A null result stores nothing and raises no error. Exceptions here are not caught
                // and propagate to the caller.
                return;
            }
            ArrayList successList = (ArrayList)WmsUtils.FuncResult["oklist"];
            if (successList != null)
            {
                for (int i = 0; i < successList.Count; i++)
                {
                    IHashObject row = (HashObject)successList[i];
                    // Each accepted row supplies its own SKU id, unit and property names. For
                    // example, two accepted rows produce two Gp_InsertBaseSyncInfo calls for this
                    // product.
                    WmsSyncDbOperate.insertPtypeWmsUploadData(db, usercode, flag, wmsid, wmsfullname, wmsusercode, skuid, row);
                }
            }
        }
    }
}
