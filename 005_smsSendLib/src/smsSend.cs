/*
 * Wraps each operation of the SMS service, covering account lookup, ordinary and marketing sends,
 * templates and record search, as one synchronous JSON POST that returns the raw response text.
 * Every method follows the same sequence: take a Unix timestamp and a random nonce, sign
 * appId+appKey+timestamp+nonce with AppUtils.EncryptMd5, serialize an anonymous object, write it,
 * then read the reply as UTF-8. Only the endpoint path from AppUtils.ServerUrl and the extra body
 * fields differ between methods. The one shared state is the process-wide
 * ServicePointManager.SecurityProtocol, set again on every call. Nothing is parsed or validated,
 * and network or HTTP errors surface as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using Newtonsoft.Json;
using System.Security.Cryptography;


namespace smsSendLib
{
    /// <summary>
    /// Holds no fields, and each call builds its own timestamp, nonce and request, so the methods
    /// can be called in any order.
    /// </summary>
    public static class smsSend
    {



        /// <summary>
        /// 发送请求(账户检索)
        /// </summary>
        /// <returns>string</returns>
        public static string checkAccountInfo(string appId, string appKey)
        {

            // Computed once because the same value goes into both the signature and the Timestamp
            // field, and the two must match.
            var time = smsSendLib.AppUtils.ConvertDateTimeInt(DateTime.Now);
            // Next(100000000) yields 0 to 99999999; seeding each Random from a fresh Guid hash
            // gives calls made close together independent seeds.
            var nonce = new Random(Guid.NewGuid().GetHashCode()).Next(100000000);
           
            string url = smsSendLib.AppUtils.ServerUrl("/v1/smssvr/searchappinfo");  //接口地址

            // The signature is the MD5 of the four values joined as text, e.g. appId "a", appKey
            // "k", time 100 and nonce 7 hash "ak1007"; appKey itself is never sent. The member
            // names become the JSON keys, so renaming one changes the request.
            var obj = new { Appid= appId, Sign = smsSendLib.AppUtils.EncryptMd5(appId+appKey+time+nonce), Timestamp= time, Nonce= nonce };

            string jsonData = JsonConvert.SerializeObject(obj); //序列化数据
            // This static is shared by every HttpWebRequest in the process and lets the operating
            // system choose the TLS version.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
            // Create parses the full URL from ServerUrl, so a malformed SmsServer setting throws
            // UriFormatException here.
            HttpWebRequest wr = (HttpWebRequest)HttpWebRequest.Create(url);

            wr.Method = "POST";
            wr.ContentType = "application/json";

            byte[] by = Encoding.UTF8.GetBytes(jsonData);
            // ContentLength is the UTF-8 byte count, not the character count, and must be set
            // before the request stream is opened; writing a different number of bytes fails.
            wr.ContentLength = by.Length;
            System.IO.Stream newStream = wr.GetRequestStream();
            newStream.Write(by, 0, by.Length);//写入参数
            // Closing the request stream completes the body before the response is requested.
            newStream.Close();

            string responseData;//接收返回的数据
            // GetResponse throws WebException for error status codes, so only successful replies
            // reach the return value.
            HttpWebResponse response = (HttpWebResponse)wr.GetResponse();
            System.IO.Stream stream = response.GetResponseStream();
            // The reply is decoded as UTF-8 whatever charset the server declares.
            System.IO.StreamReader streamReader = new System.IO.StreamReader(stream, Encoding.GetEncoding("utf-8"));  //设置返回字符集编码
            responseData = streamReader.ReadToEnd();    //获取返回字符串
            streamReader.Close();
            stream.Close();


            // Returned unparsed; callers read the service's JSON themselves.
            return responseData;

        }



        /// <summary>
        /// 单笔必发
        /// </summary>
        /// <returns>string</returns>
        public static string singleMsg(string appId, string appKey, string nationCode, string mobile, string sendContent)
        {

            var time = smsSendLib.AppUtils.ConvertDateTimeInt(DateTime.Now);
            var nonce = new Random(Guid.NewGuid().GetHashCode()).Next(100000000);

            
            string url = smsSendLib.AppUtils.ServerUrl("/v1/smssvr/sendsms");  //接口地址

            // Same signing as checkAccountInfo, with the recipient's NationCode and Mobile and the
            // message text added; none are checked, and a null string serializes as JSON null.
            var obj = new { Appid = appId, Sign = smsSendLib.AppUtils.EncryptMd5(appId + appKey + time + nonce), Timestamp = time, Nonce = nonce, NationCode = nationCode, Mobile = mobile, SendContent = sendContent };

            string jsonData = JsonConvert.SerializeObject(obj); //序列化数据
            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
            HttpWebRequest wr = (HttpWebRequest)HttpWebRequest.Create(url);

            wr.Method = "POST";
            wr.ContentType = "application/json";

            byte[] by = Encoding.UTF8.GetBytes(jsonData);
            wr.ContentLength = by.Length;
            System.IO.Stream newStream = wr.GetRequestStream();
            newStream.Write(by, 0, by.Length);//写入参数
            newStream.Close();

            string responseData;//接收返回的数据
            
            
                // Blocks until the server answers; no timeout is set here, so the request's
                // default applies.
                HttpWebResponse response = (HttpWebResponse)wr.GetResponse();
                System.IO.Stream stream = response.GetResponseStream();
                System.IO.StreamReader streamReader = new System.IO.StreamReader(stream, Encoding.GetEncoding("utf-8"));  //设置返回字符集编码
                responseData = streamReader.ReadToEnd();    //获取返回字符串
                streamReader.Close();
                stream.Close();

          


            // The raw body comes back whether the service reports success or failure inside it.
            return responseData;

        }




        /// <summary>
        /// 批量必发
        /// </summary>
        /// <returns>string</returns>
        public static string multiMsg(string appId, string appKey, List<smsSendLib.Tel> Tels,string sendContent)
        {

            var time = smsSendLib.AppUtils.ConvertDateTimeInt(DateTime.Now);
            var nonce = new Random(Guid.NewGuid().GetHashCode()).Next(100000000);


            string url = smsSendLib.AppUtils.ServerUrl("/v1/smssvr/sendmultisms");  //接口地址

            // Tels becomes an array of objects with NationCode and Mobile keys taken from Tel's
            // public properties; an empty list sends an empty array and a null list sends null.
            // The signature covers only appId, appKey, time and nonce, not the recipients or the
            // content.
            var obj = new { Tels = Tels, Appid = appId, Sign = smsSendLib.AppUtils.EncryptMd5(appId + appKey + time + nonce), Timestamp = time, Nonce = nonce, SendContent = sendContent };

            string jsonData = JsonConvert.SerializeObject(obj); //序列化数据

            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
            HttpWebRequest wr = (HttpWebRequest)HttpWebRequest.Create(url);

            wr.Method = "POST";
            wr.ContentType = "application/json";

            // Common Chinese characters take three bytes each in UTF-8, so a 70-character message
            // adds 210 bytes to the body.
            byte[] by = Encoding.UTF8.GetBytes(jsonData);
            wr.ContentLength = by.Length;
            System.IO.Stream newStream = wr.GetRequestStream();
            newStream.Write(by, 0, by.Length);//写入参数
            newStream.Close();

            string responseData;//接收返回的数据

            HttpWebResponse response = (HttpWebResponse)wr.GetResponse();
                System.IO.Stream stream = response.GetResponseStream();
                System.IO.StreamReader streamReader = new System.IO.StreamReader(stream, Encoding.GetEncoding("utf-8"));  //设置返回字符集编码
                responseData = streamReader.ReadToEnd();    //获取返回字符串
                streamReader.Close();
                stream.Close();

            return responseData;

        }



        /// <summary>
        /// 单笔营销
        /// </summary>
        /// <returns>string</returns>
        public static string customSingleMsg(string appId, string appKey, string nationCode, string mobile, string sendContent)
        {

            var time = smsSendLib.AppUtils.ConvertDateTimeInt(DateTime.Now);
            var nonce = new Random(Guid.NewGuid().GetHashCode()).Next(100000000);


            // Only this path distinguishes a marketing send from singleMsg; the body fields are
            // identical.
            string url = smsSendLib.AppUtils.ServerUrl("/v1/smssvr/sendmarketingsms");  //接口地址


            var obj = new { Appid = appId, Sign = smsSendLib.AppUtils.EncryptMd5(appId + appKey + time + nonce), Timestamp = time, Nonce = nonce, NationCode = nationCode, Mobile = mobile, SendContent = sendContent };

            string jsonData = JsonConvert.SerializeObject(obj); //序列化数据
            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
            HttpWebRequest wr = (HttpWebRequest)HttpWebRequest.Create(url);

            wr.Method = "POST";
            wr.ContentType = "application/json";

            byte[] by = Encoding.UTF8.GetBytes(jsonData);
            wr.ContentLength = by.Length;
            System.IO.Stream newStream = wr.GetRequestStream();
            newStream.Write(by, 0, by.Length);//写入参数
            newStream.Close();

            string responseData;//接收返回的数据
            HttpWebResponse response = (HttpWebResponse)wr.GetResponse();
            System.IO.Stream stream = response.GetResponseStream();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(stream, Encoding.GetEncoding("utf-8"));  //设置返回字符集编码
            responseData = streamReader.ReadToEnd();    //获取返回字符串
            // Closing the reader also closes the response stream beneath it, so the next Close has
            // nothing left to close.
            streamReader.Close();
            stream.Close();

            return responseData;

        }



        /// <summary>
        /// 批量营销
        /// </summary>
        /// <returns>string</returns>
        public static string customMultiMsg(string appId, string appKey, List<smsSendLib.Tel> Tels, string sendContent)
        {

            var time = smsSendLib.AppUtils.ConvertDateTimeInt(DateTime.Now);
            var nonce = new Random(Guid.NewGuid().GetHashCode()).Next(100000000);


            // Marketing counterpart of multiMsg: the same body built from the Tels list, sent to a
            // different path.
            string url = smsSendLib.AppUtils.ServerUrl("/v1/smssvr/sendmultimarketingsms");  //接口地址

            var obj = new { Tels = Tels, Appid = appId, Sign = smsSendLib.AppUtils.EncryptMd5(appId + appKey + time + nonce), Timestamp = time, Nonce = nonce, SendContent = sendContent };

            string jsonData = JsonConvert.SerializeObject(obj); //序列化数据

            // Set again on each call because it is process-wide; anything else in the process that
            // changes it in between affects these requests too.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
            HttpWebRequest wr = (HttpWebRequest)HttpWebRequest.Create(url);

            wr.Method = "POST";
            wr.ContentType = "application/json";

            byte[] by = Encoding.UTF8.GetBytes(jsonData);
            wr.ContentLength = by.Length;
            System.IO.Stream newStream = wr.GetRequestStream();
            newStream.Write(by, 0, by.Length);//写入参数
            newStream.Close();

            string responseData;//接收返回的数据
            HttpWebResponse response = (HttpWebResponse)wr.GetResponse();
            System.IO.Stream stream = response.GetResponseStream();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(stream, Encoding.GetEncoding("utf-8"));  //设置返回字符集编码
            responseData = streamReader.ReadToEnd();    //获取返回字符串
            streamReader.Close();
            stream.Close();

            return responseData;

        }



        /// <summary>
        /// 创建模板
        /// </summary>
        /// <returns>string</returns>
        public static string createTemplate(string appId, string appKey, string text,string remark)
        {

            var time = smsSendLib.AppUtils.ConvertDateTimeInt(DateTime.Now);
            var nonce = new Random(Guid.NewGuid().GetHashCode()).Next(100000000);


            string url = smsSendLib.AppUtils.ServerUrl("/v1/smssvr/createtemplate");  //接口地址

            // Type is always 0 from this method, so no other template type can be created through
            // it; Text and Remark pass through unchanged.
            var obj = new { Appid = appId, Sign = smsSendLib.AppUtils.EncryptMd5(appId + appKey + time + nonce), Timestamp = time, Nonce = nonce, Text = text, Type = 0, Remark = remark};

            string jsonData = JsonConvert.SerializeObject(obj); //序列化数据

            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
            HttpWebRequest wr = (HttpWebRequest)HttpWebRequest.Create(url);

            wr.Method = "POST";
            wr.ContentType = "application/json";

            byte[] by = Encoding.UTF8.GetBytes(jsonData);
            wr.ContentLength = by.Length;
            System.IO.Stream newStream = wr.GetRequestStream();
            newStream.Write(by, 0, by.Length);//写入参数
            newStream.Close();

            string responseData;//接收返回的数据
            HttpWebResponse response = (HttpWebResponse)wr.GetResponse();
            System.IO.Stream stream = response.GetResponseStream();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(stream, Encoding.GetEncoding("utf-8"));  //设置返回字符集编码
            responseData = streamReader.ReadToEnd();    //获取返回字符串
            streamReader.Close();
            stream.Close();

            return responseData;

        }



        /// <summary>
        /// 编辑模板
        /// </summary>
        /// <returns>string</returns>
        public static string modifyTemplate(string appId, string appKey, string text, string remark,int templateId )
        {

            var time = smsSendLib.AppUtils.ConvertDateTimeInt(DateTime.Now);
            var nonce = new Random(Guid.NewGuid().GetHashCode()).Next(100000000);


            string url = smsSendLib.AppUtils.ServerUrl("/v1/smssvr/modifytemplate");  //接口地址

            // Identifies the template by TemplateId and sends replacement Text and Remark; unlike
            // createTemplate, no Type field is included.
            var obj = new { Appid = appId, Sign = smsSendLib.AppUtils.EncryptMd5(appId + appKey + time + nonce), Timestamp = time, Nonce = nonce, Text = text, Remark=remark, TemplateId = templateId };

            string jsonData = JsonConvert.SerializeObject(obj); //序列化数据

            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
            HttpWebRequest wr = (HttpWebRequest)HttpWebRequest.Create(url);

            wr.Method = "POST";
            wr.ContentType = "application/json";

            byte[] by = Encoding.UTF8.GetBytes(jsonData);
            wr.ContentLength = by.Length;
            System.IO.Stream newStream = wr.GetRequestStream();
            newStream.Write(by, 0, by.Length);//写入参数
            newStream.Close();

            string responseData;//接收返回的数据
            HttpWebResponse response = (HttpWebResponse)wr.GetResponse();
            System.IO.Stream stream = response.GetResponseStream();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(stream, Encoding.GetEncoding("utf-8"));  //设置返回字符集编码
            responseData = streamReader.ReadToEnd();    //获取返回字符串
            streamReader.Close();
            stream.Close();

            return responseData;

        }



        /// <summary>
        /// 删除模板
        /// </summary>
        /// <returns>string</returns>
        public static string deleteTemplate(string appId, string appKey, int templateId)
        {

            var time = smsSendLib.AppUtils.ConvertDateTimeInt(DateTime.Now);
            var nonce = new Random(Guid.NewGuid().GetHashCode()).Next(100000000);


            string url = smsSendLib.AppUtils.ServerUrl("/v1/smssvr/removetemplate");  //接口地址

            // Only TemplateId is added to the signed fields, with no check that it is positive or
            // exists.
            var obj = new { Appid = appId, Sign = smsSendLib.AppUtils.EncryptMd5(appId + appKey + time + nonce), Timestamp = time, Nonce = nonce, TemplateId = templateId };

            string jsonData = JsonConvert.SerializeObject(obj); //序列化数据

            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
            HttpWebRequest wr = (HttpWebRequest)HttpWebRequest.Create(url);

            wr.Method = "POST";
            wr.ContentType = "application/json";

            byte[] by = Encoding.UTF8.GetBytes(jsonData);
            wr.ContentLength = by.Length;
            System.IO.Stream newStream = wr.GetRequestStream();
            newStream.Write(by, 0, by.Length);//写入参数
            newStream.Close();

            string responseData;//接收返回的数据
            HttpWebResponse response = (HttpWebResponse)wr.GetResponse();
            System.IO.Stream stream = response.GetResponseStream();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(stream, Encoding.GetEncoding("utf-8"));  //设置返回字符集编码
            responseData = streamReader.ReadToEnd();    //获取返回字符串
            streamReader.Close();
            stream.Close();

            return responseData;

        }



        /// <summary>
        /// 查询短信发送记录
        /// </summary>
        /// <returns>string</returns>
        public static string querySmsSendRecord(string appId, string appKey, string BeginDate, string EndDate, int PageIndex, int PageSize)
        {

            var time = smsSendLib.AppUtils.ConvertDateTimeInt(DateTime.Now);
            var nonce = new Random(Guid.NewGuid().GetHashCode()).Next(100000000);


            string url = smsSendLib.AppUtils.ServerUrl("/v1/smssvr/searchsms");  //接口地址

            // BeginDate and EndDate go as strings exactly as given, so their format is left to the
            // caller; PageIndex and PageSize go as JSON numbers with no range check, e.g. 2 and 50
            // are sent as 2 and 50.
            var obj = new { Appid = appId, Sign = smsSendLib.AppUtils.EncryptMd5(appId + appKey + time + nonce), Timestamp = time, Nonce = nonce, BeginDate= BeginDate, EndDate= EndDate, PageIndex = PageIndex, PageSize = PageSize };

            string jsonData = JsonConvert.SerializeObject(obj); //序列化数据

            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
            HttpWebRequest wr = (HttpWebRequest)HttpWebRequest.Create(url);

            wr.Method = "POST";
            wr.ContentType = "application/json";

            byte[] by = Encoding.UTF8.GetBytes(jsonData);
            wr.ContentLength = by.Length;
            System.IO.Stream newStream = wr.GetRequestStream();
            newStream.Write(by, 0, by.Length);//写入参数
            newStream.Close();

            string responseData;//接收返回的数据
            HttpWebResponse response = (HttpWebResponse)wr.GetResponse();
            System.IO.Stream stream = response.GetResponseStream();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(stream, Encoding.GetEncoding("utf-8"));  //设置返回字符集编码
            responseData = streamReader.ReadToEnd();    //获取返回字符串
            streamReader.Close();
            stream.Close();
            // The requested page of records comes back as raw JSON text.
            return responseData;

        }




        /// <summary>
        /// 查询模板状态
        /// </summary>
        /// <returns>string</returns>
        public static string querySmsTemplateState(string appId, string appKey, int templateid)
        {

            var time = smsSendLib.AppUtils.ConvertDateTimeInt(DateTime.Now);
            var nonce = new Random(Guid.NewGuid().GetHashCode()).Next(100000000);


            string url = smsSendLib.AppUtils.ServerUrl("/v1/smssvr/searchtemplatebyid");  //接口地址

            // The lowercase parameter templateid is sent under the TemplateId key, the same key
            // modifyTemplate and deleteTemplate use.
            var obj = new { Appid = appId, Sign = smsSendLib.AppUtils.EncryptMd5(appId + appKey + time + nonce), Timestamp = time, Nonce = nonce, TemplateId = templateid};

            string jsonData = JsonConvert.SerializeObject(obj); //序列化数据

            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
            HttpWebRequest wr = (HttpWebRequest)HttpWebRequest.Create(url);

            wr.Method = "POST";
            wr.ContentType = "application/json";

            byte[] by = Encoding.UTF8.GetBytes(jsonData);
            wr.ContentLength = by.Length;
            System.IO.Stream newStream = wr.GetRequestStream();
            newStream.Write(by, 0, by.Length);//写入参数
            newStream.Close();

            string responseData;//接收返回的数据
            HttpWebResponse response = (HttpWebResponse)wr.GetResponse();
            System.IO.Stream stream = response.GetResponseStream();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(stream, Encoding.GetEncoding("utf-8"));  //设置返回字符集编码
            responseData = streamReader.ReadToEnd();    //获取返回字符串
            streamReader.Close();
            stream.Close();
            // Returns the state reply unparsed; no field besides TemplateId is needed to look it
            // up.
            return responseData;
        }


    }
}
