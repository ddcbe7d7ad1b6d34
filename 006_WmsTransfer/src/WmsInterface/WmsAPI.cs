/*
 * Sends requests to a remote ERP and warehouse service and turns each reply into an IHashObject
 * with a code. Request is the entry point. A Bind call goes to DoBind, which makes two encrypted
 * round trips: credentials buy an authcode, and the authcode buys a token. Every other MethodName
 * goes to DealRequestData, which fills in the service method name and payload. Request then adds
 * appkey, timestamp and token, signs the parameters and posts them through ServiceRequestPOST.
 * Query methods fetch pages of 200 until a short page comes back, while push methods post once and
 * split the reply into ok and error lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Web;
using Galbenia.Web.Script;
using WmsTransfer.Model;

namespace WmsTransfer.WmsInterface {

    /// <summary>
    /// Has no state of its own and only static members, so every call reads the shared settings in
    /// AppBaseInfo at the moment it runs.
    /// </summary>
    public class WmsAPI
    {
        /// <summary>
        /// Never throws; any exception becomes code -999 with iserror=true. Query calls put a
        /// HashObjectList in "result" (the task id query a List&lt;ulong&gt;); push calls put "oklist"
        /// and "errlist". Codes: 1 success, -1
        /// errors reported, -2 service flagged iserror without per-item errors.
        /// </summary>
        public static IHashObject Request(IHashObject parashash, MethodName mname, DbHelper db)
        {
            // reply starts as an empty hash so that the finally block can read iserror even when
            // an exception is thrown before any POST has returned.
            IHashObject reply = new HashObject();
            IHashObject ret = new HashObject();
            
            try
            {
                // Runs before the Bind branch, so DoBind and all other calls see the same
                // environment setup.
                AppBaseInfo.IniAppEnvironment(db);

                if (mname == MethodName.Bind)
                {
                    // The bind result goes back as it is, either the failed reply or the decrypted
                    // token hash, not in the code/message shape that the rest of Request builds.
                    return DoBind(parashash);
                }
                // Token info is loaded only for non-bind calls, which send it as the token
                // parameter.
                AppBaseInfo.IniAppTokenInfo(db);

                // These defaults hold when DealRequestData matches no branch: no method parameter
                // is set and the call is treated as a push.
                bool isQuery = false;
                string returnOkKey = "";
                // The error list key is the same for every push method; only the success key
                // changes from method to method.
                string returnErrKey = "errorinfos";

                // A sorted dictionary gives GetSign and the posted body the parameters in the same
                // key order.
                SortedDictionary<string, string> paras = new SortedDictionary<string, string>();             
                DealRequestData(parashash, mname, paras, ref isQuery, ref returnOkKey);
                paras["appkey"] = AppBaseInfo.AppKey;
                paras["timestamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                paras["token"] = AppBaseInfo.Token;
                AppUtils.Log("==================开始接口调用===============", "");
                IList oklist;
                IList errlist;
                if (isQuery)
                {
                    ret["code"] = 1;
                    var listTemp = new HashObjectList();
                    var idsTemp = new List<ulong>();
                    // The page size 200 set here is also the short-page limit in the check below,
                    // so the two must change together.
                    int pageNo = 1;
                    paras["pagesize"] = "200";
                    while (true)
                    {
                        paras["pageno"] = pageNo.ToString();
                        // The signature is computed over every current parameter, including
                        // pageno, so each page needs a new one.
                        paras["sign"] = AppUtils.GetSign(paras, "");
                        reply = ServiceRequestPOST(paras);
                        // The sign is removed after each post so that the next page's signature is
                        // not computed over the previous sign.
                        paras.Remove("sign");

                        // A service error stops paging with code -1, but the items already
                        // gathered from earlier pages are still stored in result.
                        if (reply.GetValue<bool>("iserror", false))
                        {
                            ret["code"] = -1;
                            ret["message"] = reply.GetValue<string>("errormessage");
                            break;
                        }
                        IList curlist = new ArrayList();
                        // The list is looked for first inside a response object and then at the
                        // top level of the reply.
                        if (reply.ContainsKey("response"))
                        {
                            IHashObject response = reply.GetValue<IHashObject>("response");
                            curlist = response.GetValue<ArrayList>(returnOkKey);
                        }
                        else
                        {
                            if (reply.ContainsKey(returnOkKey))
                            {
                                curlist = reply.GetValue<ArrayList>(returnOkKey);
                            }
                        }
                        
                        // A page with no list under the expected key ends the loop just as a short
                        // page does.
                        if (curlist == null)
                            break;
                        // Task ids come as plain numbers, every other list as objects.
                        if (returnOkKey == "taskids")
                        {
                            foreach (object id in curlist) idsTemp.Add(Convert.ToUInt64(id));
                        }
                        else
                        foreach (IHashObject item in curlist)
                        {
                            listTemp.Add(item);
                        }
                        // Example: 450 items give pages of 200, 200 and 50, so three requests.
                        // Exactly 400 items need a fourth request, whose empty or missing list
                        // ends the loop.
                        if (curlist.Count < 200)
                        {                            
                            break;
                        }
                        pageNo++;
                    }
                    // The cast to object lets the conditional return either a List<ulong> or a
                    // HashObjectList.
                    ret["result"] = returnOkKey == "taskids" ? (object)idsTemp : listTemp;
                }
                else
                {
                    // DealRequestData has already read syncdata by this point; the exception
                    // thrown here becomes a -999 reply in the catch below.
                    if (!parashash.ContainsKey("syncdata")) throw new Exception("没有传入syncdata参数");
                    paras["sign"] = AppUtils.GetSign(paras, "");
                    reply = ServiceRequestPOST(paras);
                    // A reply with no response object leaves both lists empty and falls through to
                    // the iserror check.
                    var responseData = reply.GetValue<IHashObject>("response"); 
                    oklist = new ArrayList();
                    errlist = new ArrayList();
                    if (responseData != null)
                    {
                        oklist = responseData.GetValue<IList>(returnOkKey) ?? new ArrayList();
                        errlist = responseData.GetValue<IList>(returnErrKey) ?? new ArrayList();
                    }
                    ret["oklist"] = oklist;
                    ret["errlist"] = errlist;
                    ret["message"] = reply.GetValue<string>("errormessage");
                    // Per-item errors come first: a non-empty errlist gives -1 even if iserror is
                    // also set. iserror with no items gives -2. Only success replaces the
                    // service's errormessage.
                    if (errlist != null && errlist.Count > 0)
                    {
                        ret["code"] = -1;
                    }
                    else if (reply.GetValue<bool>("iserror", false))
                    {
                        ret["code"] = -2;
                    }
                    else{
                        ret["code"] = 1;
                        ret["message"] = "请求成功！";
                    }
                }

                AppUtils.Log("==================完成接口调用===============", "");
                // For queries, reply holds only the last page fetched, so only that page is logged
                // here.
                AppUtils.Log(string.Format("调用接口返回的结果集：{0}", AppUtils.toJSON(reply)));
                return ret;
            }
            catch (Exception ex)
            {
                // Any exception, including a missing syncdata or taskids parameter, ends as code
                // -999 with the exception message.
                ret["code"] = -999;
                ret["iserror"] = true;
                ret["message"] = ex.Message;
                AppUtils.Log(string.Format("调用接口发生异常：{0}", ex.Message), "");
                return ret;
            }
            finally
            {
                // finally also runs after the returns above. On the Bind path reply is still
                // empty, so nothing is logged here for it.
                if (reply.GetValue<bool>("iserror", false))
                    AppUtils.Log(string.Format("调用接口返回的失败结果集：{0}", AppUtils.toJSON(reply)), "");
            }
        }

        /// <summary>
        /// Two posts in sequence: the first sends encrypted credentials to LoginUrl for an
        /// authcode, and the second sends that authcode to TokenUrl for an encrypted token.
        /// </summary>
        private static IHashObject DoBind(IHashObject parashash)
        {
            // The timestamp is packed with the credentials inside the encrypted payload, not sent
            // as a plain parameter.
            IHashObject paraHash = new HashObject();
            paraHash["TimeStamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            paraHash["UserId"] = parashash.GetValue<string>("UserId");
            paraHash["CompanyName"] = parashash.GetValue<string>("CompanyName");
            paraHash["Password"] = parashash.GetValue<string>("Password");
            var jsonData = AppUtils.toJSON(paraHash);
            var pdata = AppUtils.AESEncrypt(jsonData);
            // The hash is cleared and reused. The signed JSON is built from appkey, p and signkey,
            // while the posted data carries only appkey, p and the resulting sign.
            paraHash.Clear();
            paraHash["appkey"] = AppBaseInfo.AppKey;
            paraHash["p"] = pdata;
            paraHash["signkey"] = AppBaseInfo.Signkey;
            string data = AppUtils.toJSON(paraHash);//签名
            SortedDictionary<string, string> logindata = new SortedDictionary<string, string>();
            logindata["appkey"] = AppBaseInfo.AppKey;
            logindata["p"] = pdata;
            // The signature is SHA256Encrypt over the JSON text, so its value depends on the key
            // order and format that toJSON produces.
            logindata["sign"] = AppUtils.SHA256Encrypt(data);

            var authReply = ServiceRequestPOST(logindata, AppBaseInfo.LoginUrl);
            AppUtils.Log("获取authcode结果：" + AppUtils.toJSON(authReply));
            // A failed first step returns the raw reply, and the token request is never made.
            if (authReply.GetValue<bool>("iserror", false))
                return authReply;

            IHashObject authResponse = authReply.GetValue<IHashObject>("response");
            paraHash.Clear();
            paraHash["TimeStamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            paraHash["GrantType"] = "auth_token";
            // A missing authcode is sent as an empty string rather than stopping the bind.
            paraHash["AuthParam"] = authResponse.GetValue<string>("authcode","");//获取服务端返回的authcode

            pdata = AppUtils.AESEncrypt(AppUtils.toJSON(paraHash));
            paraHash.Clear();
            paraHash["appkey"] = AppBaseInfo.AppKey;
            paraHash["p"] = pdata;
            paraHash["signkey"] = AppBaseInfo.Signkey;
            data = AppUtils.toJSON(paraHash);//签名
            // logindata keeps its appkey, and only p and sign are overwritten for the second post.
            logindata["p"] = pdata;
            logindata["sign"] = AppUtils.SHA256Encrypt(data);
            var tokenReply = ServiceRequestPOST(logindata, AppBaseInfo.TokenUrl);
            AppUtils.Log("获取token结果：" + AppUtils.toJSON(tokenReply));
            if (tokenReply.GetValue<bool>("iserror", false))
                return tokenReply;
            // The token comes as an encrypted string under response.response; it is decrypted and
            // parsed into the hash that is returned.
            IHashObject tokenResponse = tokenReply.GetValue<IHashObject>("response");
            //返回token
            return AppUtils.toHashObject(AppUtils.AESDecrypt(tokenResponse.GetValue<string>("response","")));
        }
        /// <summary>
        /// Fills paras and the two ref outputs from mname. isQuery turns on paging in Request, and
        /// returnOkKey names the list read from the reply. Push branches serialise syncdata into
        /// one JSON string parameter.
        /// </summary>
        private static void DealRequestData(IHashObject parashash, MethodName mname, SortedDictionary<string, string> paras, ref bool isQuery, ref string returnOkKey)
        {
            if (mname == MethodName.WmsStockInBillAdd)
            {                
                returnOkKey = "result";
                paras["method"] = "erp.ewms.stockinbill.add";
                // ownerid defaults to "0" when the caller does not give one.
                paras["ownerid"] = parashash.GetValue<string>("ownerid", "0");
                paras["orders"] = AppUtils.toJSON(parashash.GetValue<List<GALREVOInboundBillModel>>("syncdata"));
            }
            else if (mname == MethodName.WmsStockOutBillAdd)
            {
                returnOkKey = "result";
                paras["method"] = "erp.ewms.stockoutbill.add";
                paras["ownerid"] = parashash.GetValue<string>("ownerid", "0");
                paras["orders"] = AppUtils.toJSON(parashash.GetValue<List<GALREVOOutboundBillModel>>("syncdata"));
            }
            else if (mname == MethodName.WmsStockInTaskQuery)
            {                
                isQuery = true;
                returnOkKey = "taskids";
                paras["method"] = "galrevo.ewms.stockinbill.gettasks";
                // When begintime or endtime is absent, the range runs from 0001-01-01 to
                // 9999-12-31, so with no bounds every record is covered.
                paras["begintime"] = parashash.GetValue<string>("begintime", "0001-01-01");
                paras["endtime"] = parashash.GetValue<string>("endtime", "9999-12-31");
            }
            else if (mname == MethodName.WmsStockInTaskDetailQuery)
            {
                // taskids is the only input this query sends, so its absence throws before any
                // request is made.
                if (!parashash.ContainsKey("taskids")) throw new Exception("没有传入taskids参数");
                isQuery = true;
                returnOkKey = "details";
                paras["method"] = "erp.ewms.stockinbill.getpostinfo";
                paras["taskids"] = AppUtils.toJSON(parashash.GetValue<List<ulong>>("taskids"));
            }
            else if (mname == MethodName.WmsStockInBillQuery)
            {
                isQuery = true;
                returnOkKey = "orders";
                paras["method"] = "erp.ewms.stockinbill.query"; //或者 galrevo.ewms.stockinbill.list 
                paras["sourceids"] = AppUtils.toJSON(parashash.GetValue<List<string>>("sourceids"));
            }
            else if (mname == MethodName.WmsStockInBillQueryWithTime)
            {
                isQuery = true;
                returnOkKey = "orders";
                paras["method"] = "erp.ewms.stockinbill.list"; //或者 galrevo.ewms.stockinbill.list 
                paras["begintime"] = parashash.GetValue<string>("begintime", "0001-01-01");
                paras["endtime"] = parashash.GetValue<string>("endtime", "9999-12-31");
                // timetype is always sent as "0" for this time-ranged list.
                paras["timetype"] = "0";
            }
            else if (mname == MethodName.WmsStockOutBillQuery)
            {
                isQuery = true;
                returnOkKey = "orders";
                paras["method"] = "erp.ewms.stockoutbill.query"; //或者 erp.ewms.stockoutbill.list
                paras["sourceids"] = AppUtils.toJSON(parashash.GetValue<List<string>>("sourceids"));
            }
            else if (mname == MethodName.EShopSaleBillQuery)
            {
                isQuery = true;
                returnOkKey = "bills";
                paras["begintime"] = parashash.GetValue<string>("begintime", "0001-01-01");
                paras["endtime"] = parashash.GetValue<string>("endtime", "9999-12-31");
                paras["method"] = "erp.salebill.list"; 
            }
            else if (mname == MethodName.EShopSaleBackBillQuery)
            {
                isQuery = true;
                returnOkKey = "bills";
                paras["begintime"] = parashash.GetValue<string>("begintime", "0001-01-01");
                paras["endtime"] = parashash.GetValue<string>("endtime", "9999-12-31");
                paras["method"] = "erp.salebackbill.list";
            }
            else if (mname == MethodName.EShopExpenseBillQuery)
            {
                isQuery = true;
                returnOkKey = "bills";
                paras["begintime"] = parashash.GetValue<string>("begintime", "0001-01-01");
                paras["endtime"] = parashash.GetValue<string>("endtime", "9999-12-31");
                paras["method"] = "erp.expensebill.list";
            }
            else if (mname == MethodName.EShopGatherBillQuery)
            {
                isQuery = true;
                returnOkKey = "bills";
                paras["begintime"] = parashash.GetValue<string>("begintime", "0001-01-01");
                paras["endtime"] = parashash.GetValue<string>("endtime", "9999-12-31");
                paras["method"] = "erp.gatheringbill.list";
            }
            else if (mname == MethodName.GoodsStocksSync)
            {
                returnOkKey = "result";
                paras["method"] = "erp.goodsstocks.modify";
                paras["goodsskustocks"] = AppUtils.toJSON(parashash.GetValue<List<GALREVOGoodsSkuStocks>>("syncdata"));
            }
            
            else if (mname == MethodName.EShopNameQuery)
            {
                isQuery = true;
                returnOkKey = "eshops";
                paras["method"] = "beefun.eshop.list";
            }
            #region 基础资料
            else if (mname == MethodName.PtypeSync)
            {
                returnOkKey = "ptypes";
                paras["method"] = "erp.ptype.add";
                paras["ptypes"] = AppUtils.toJSON(parashash.GetValue<List<GALREVOAddPtypeModel>>("syncdata"));
            }
            else if (mname == MethodName.PtypeModify)
            {
                returnOkKey = "result";
                paras["method"] = "erp.ptype.modify";
                paras["ptypes"] = AppUtils.toJSON(parashash.GetValue<List<GALREVOModifyPtypeModel>>("syncdata"));
            }
            else if (mname == MethodName.PtypeQuery)
            {
                isQuery = true;
                returnOkKey = "ptypes";
                paras["method"] = "erp.ptype.list";
                paras["begintime"] = parashash.GetValue<string>("begintime", "0001-01-01");
                paras["endtime"] = parashash.GetValue<string>("endtime", "9999-12-31");
                paras["timetype"] = "0";
                // isall is always sent as "true" for the product list.
                paras["isall"] = "true";
            }
            else if (mname == MethodName.SkuQuery)
            {
                // SkuQuery needs product ids and throws without them, the same way as the task
                // detail query.
                if (!parashash.ContainsKey("ptypeids")) throw new Exception("没有传入ptypeids参数");
                isQuery = true;
                returnOkKey = "skus";
                paras["method"] = "erp.sku.list";
                paras["ptypeids"] = AppUtils.toJSON(parashash.GetValue<List<ulong>>("ptypeids"));
            }
            else if (mname == MethodName.SkuSync)
            {
                returnOkKey = "skus";
                paras["method"] = "erp.ptype.sku.add";
                paras["skus"] = AppUtils.toJSON(parashash.GetValue<List<GALREVOAddSkuModel>>("syncdata"));
            }
            else if (mname == MethodName.BtypeSync)
            {
                returnOkKey = "btypes";
                paras["method"] = "erp.btype.add";
                paras["btypes"] = AppUtils.toJSON(parashash.GetValue<List<GALREVOBtypeInfo>>("syncdata"));
            }
            else if (mname == MethodName.BtypeModify)
            {
                returnOkKey = "result";
                paras["method"] = "erp.btype.modify";
                // Unlike the list-based adds, this modify sends one object under the singular key
                // btype.
                paras["btype"] = AppUtils.toJSON(parashash.GetValue<GALREVOModifyBtypeModel>("syncdata"));                
            }
            else if (mname == MethodName.BtypeQuery)
            {
                isQuery = true;
                returnOkKey = "btypes";
                paras["method"] = "erp.btype.list";
            }
            else if (mname == MethodName.EtypeSync)
            {
                returnOkKey = "employees";
                paras["method"] = "erp.employee.add";
                paras["employees"] = AppUtils.toJSON(parashash.GetValue<List<GALREVOEtypeInfo>>("syncdata"));
            }
            else if (mname == MethodName.EtypeModify)
            {
                returnOkKey = "result";
                paras["method"] = "erp.employee.modify";
                // Like BtypeModify, this sends a single object under a singular key.
                paras["employee"] = AppUtils.toJSON(parashash.GetValue<GALREVOModifyEtypeModel>("syncdata"));
            }
            else if (mname == MethodName.EtypeQuery)
            {
                isQuery = true;
                returnOkKey = "employees";
                paras["method"] = "erp.employee.list";
            }
            else if (mname == MethodName.StockSync)
            {
                returnOkKey = "result";
                paras["method"] = "erp.stock.add";
                paras["stocks"] = AppUtils.toJSON(parashash.GetValue<List<GALREVOKtypeInfo>>("syncdata"));
            }
            else if (mname == MethodName.StockModify)
            {
                returnOkKey = "result";
                paras["method"] = "erp.stock.modify";
                paras["stocks"] = AppUtils.toJSON(parashash.GetValue<List<GALREVOModifyKtypeModel>>("syncdata"));
            }
            else if (mname == MethodName.StockQuery)
            {
                isQuery = true;
                returnOkKey = "stocks";
                paras["method"] = "erp.stock.list"; 
            }
            else if (mname == MethodName.ItemsQuery)
            {
                isQuery = true;
                returnOkKey = "result";
                paras["method"] = "erp.atype.accountlist";
            }
            else if (mname == MethodName.AccountQuery)
            {
                isQuery = true;
                returnOkKey = "result";
                paras["method"] = "erp.atype.subjectlist";
            }
            else if (mname == MethodName.FreightQuery)
            {
                isQuery = true;
                returnOkKey = "freights";
                paras["method"] = "erp.freight.list";
            }

            #endregion
        }
        /// <summary>
        /// Returns the parsed JSON reply, or a hash with iserror set for an empty body or any
        /// exception. urlStr falls back to ApiUrl when empty.
        /// </summary>
        private static IHashObject ServiceRequestPOST(SortedDictionary<string, string> uriPara, string urlStr = "", string conStr = "")
        {
            // The timeout is in milliseconds, so ten seconds.
            const int timeout = 10000;

            HashObject ret = new HashObject();
            StringBuilder logParams = new StringBuilder();
            StringBuilder postBody = new StringBuilder();
            StringBuilder logBody = new StringBuilder();
            try
            {
                if (string.IsNullOrEmpty(urlStr)) urlStr = AppBaseInfo.ApiUrl;

                foreach (KeyValuePair<string, string> item in uriPara)
                {
                    // Values are URL-encoded as UTF-8, while keys are appended as they are.
                    string encodedValue = HttpUtility.UrlEncode(item.Value, Encoding.UTF8);
                    // Token is masked in both log lines; only postBody is actually sent.
                    bool isSecret = item.Key == "token";
                    // Every pair, the last one included, ends with an ampersand.
                    postBody.Append(item.Key + "=" + encodedValue + "&");
                    // logParams logs raw values and logBody logs encoded values, so each request is
                    // written to the log twice in different forms.
                    logParams.Append(item.Key + "=" + (isSecret ? "******" : item.Value) + "&");
                    // Both log lines mask the token value; only postBody carries it.
                    logBody.Append(item.Key + "=" + (isSecret ? "******" : encodedValue) + "&");
                }
               
                AppUtils.Log("请求地址：" + urlStr);
                AppUtils.Log("请求参数：" + logParams.ToString());
                AppUtils.Log("请求报文：" + logBody.ToString());

                // ContentLength is taken from the UTF-8 byte count, not the string length, which
                // differ for non-ASCII parameters.
                byte[] bData = new UTF8Encoding().GetBytes(postBody.ToString());

                HttpWebRequest wReq = WebRequest.Create(urlStr) as HttpWebRequest;
                wReq.Method = "POST";
                wReq.Timeout = timeout;
                wReq.UserAgent = " Mozilla/4.0(POS)";
                wReq.ContentType = "application/x-www-form-urlencoded; charset=utf-8";

                wReq.ContentLength = bData.Length;
                using (Stream reqStream = wReq.GetRequestStream())
                {
                    reqStream.Write(bData, 0, bData.Length);
                }


                // HttpWebRequest throws a WebException for non-success HTTP statuses and timeouts;
                // the catch below turns these into -999.
                HttpWebResponse response = (HttpWebResponse)wReq.GetResponse();
                StreamReader readerStr = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                string resulString = readerStr.ReadToEnd();
                response.Close();
                // readerstr is lost when ret is replaced by the parsed hash below, so it survives
                // only in the empty-body reply.
                ret["readerstr"] = resulString;

                if (string.IsNullOrEmpty(resulString))
                {
                    ret["code"] = -1;
                    ret["iserror"] = true;
                    ret["message"] = "章鱼侠服务器未返回请求结果！";
                    return ret;
                }

                // A body that is not valid JSON would throw here and end up in the catch as -999.
                ret = AppUtils.toHashObject(resulString);
                if (ret.GetValue<bool>("iserror", false))
                {
                    // The service's errormessage is copied to message, so callers can read one key
                    // for both local and service errors.
                    ret["message"] = ret.GetValue<string>("errormessage","");
                }
                
                return ret;
            }
            catch (Exception ex)
            {
                ret["code"] = -999;
                ret["iserror"] = true;
                ret["message"] = ex.Message;
                return ret;
            }
            finally
            {
                // Logs whatever ret holds on every exit path, including success and exceptions.
                AppUtils.Log("ServiceRequestPOST: " + AppUtils.toJSON(ret));
            }
        }


        #region 弃用 http 请求
        /// <summary>
        /// Posts a prebuilt form string encoded with Encoding.Default, then URL-decodes the reply
        /// before deserialising it as JSON.
        /// </summary>
        private static HashObject PostData(string PostPara)//PostPara方式 “appkey=xxxx&method=sba.eshop.order.query&signagure=xxxxxx”
        {
            WebClient wClient = new WebClient();
            wClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded;charset=utf-8");
            wClient.Headers.Add(HttpRequestHeader.KeepAlive, "FALSE");

            byte[] postData = Encoding.Default.GetBytes(PostPara);
            byte[] resultData = wClient.UploadData("http://auth.example:8013/api/login", "POST", postData);

            string result = HttpUtility.UrlDecode(resultData, Encoding.UTF8);
            HashObject hash = JavaScriptSerializer.CreateInstance().Deserialize<HashObject>(result);
            wClient.Dispose();
            return hash;
        }
        #endregion
    }
}
