/*
 * Exposes web methods for a cloud printing service: fetching an access token from the print
 * server, and reading or saving print settings. Each method takes the handler from
 * CloundPrinter.PrinterWebHandler and returns an error result when none is set. Exceptions are
 * caught, logged and returned as an error ResultMessageData. GetToken reads the server address and
 * keys from the handler, signs a random nonce with GenHash, and posts both to the server's
 * Authenticate endpoint.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Galbenia.Web.Ajax;
using Galbenia.ResultInfo;
using Galbenia.Logging;
using Galbenia.Web.Script;
using Galbenia.Web.GraspCloundPrint;
using Galbenia.Web.Utils;
using Newtonsoft.Json;

namespace Galbenia.Web.Service
{
    public class GraspCloundPrintService : WebService
    {
        /// <summary>
        /// 获取Token
        /// </summary>
        /// <returns></returns>
        [WebMethod(ReadOnlySession = true)]
        public ResultMessageData GetToken()
        {
            ResultMessageData resData = new ResultMessageData();
            IPrinterWebHandler printConfigHandler = CloundPrinter.PrinterWebHandler;
            if (printConfigHandler == null)
            {
                resData.Error("未实现打印配置接口");
                return resData;
            }
            try
            {
                //获取云打印配置信息
                GraspCloundPrintConfig gcpConfig = printConfigHandler.GraspCloundConfig() ?? new GraspCloundPrintConfig();
                // All four values are required for the request; Operator is not checked and may be
                // empty.
                if (string.IsNullOrWhiteSpace(gcpConfig.PrintServer) ||
                    string.IsNullOrWhiteSpace(gcpConfig.AppPublicKey) ||
                    string.IsNullOrWhiteSpace(gcpConfig.AppSecretKey) ||
                    string.IsNullOrWhiteSpace(gcpConfig.PrintCompanyName))
                {
                    // The logged JSON reports only whether a secret key exists, never its value.
                    string gcpConfig_json = JsonConvert.SerializeObject(new
                    {
                        gcpConfig.PrintServer,
                        gcpConfig.AppPublicKey,
                        gcpConfig.PrintCompanyName,
                        gcpConfig.Operator,
                        HasAppSecretKey = !string.IsNullOrWhiteSpace(gcpConfig.AppSecretKey)
                    });
                    Log.Error($"未实现云打印服务器相关参数配置,参数：{gcpConfig_json}");
                    resData.Error("未实现云打印服务器相关参数配置");
                    return resData;
                }
                // Four random bytes read as an unsigned integer and reduced modulo 99999999 give a
                // decimal nonce of at most eight digits.
                byte[] nonceBytes = new byte[4];
                using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                {
                    rng.GetBytes(nonceBytes);
                }
                string nonce = (BitConverter.ToUInt32(nonceBytes, 0) % 99999999).ToString();
                // The hash input is the public key, then the nonce, then the secret key. The
                // server receives the nonce and the hash but not the secret key.
                string hashKey = gcpConfig.AppPublicKey + nonce + gcpConfig.AppSecretKey;

                HttpUtils https = new HttpUtils();
                Dictionary<string, string> post_DataDic = new Dictionary<string, string>
                {
                    { "appPublicKey", gcpConfig.AppPublicKey },
                    { "userName", gcpConfig.PrintCompanyName },
                    { "operatorName", gcpConfig.Operator },
                    { "hash", GenHash(hashKey) },
                    { "nonce", nonce }
                };
                string inParam = JsonConvert.SerializeObject(post_DataDic);
                // This log line holds the hash and nonce but not the secret key.
                Log.Debug($"获取Token时相关参数：{inParam}");
                string url = $"{gcpConfig.PrintServer}/Authenticate";
                // If the server returns a body that deserializes to null, reading Success throws,
                // and the catch block turns that into an error result.
                GraspCloundResponse<GraspCloundResponse_Token> response = JsonConvert.DeserializeObject<GraspCloundResponse<GraspCloundResponse_Token>>(https.DoPost(url, inParam, "utf-8"));
                if (!response.Success)
                {
                    resData.Error("获取Token时失败");
                    return resData;
                }

                // A missing Result is treated like an empty token, so both lead to the same
                // failure message.
                string token = (response.Result ?? new GraspCloundResponse_Token()).Data;
                if (string.IsNullOrWhiteSpace(token))
                {
                    resData.Error("获取Token时失败");
                    return resData;
                }
                resData.Success();
                resData.Data = token;
                return resData;
            }
            catch (Exception exce)
            {
                Log.Error(exce);
                resData.Error(exce);
                return resData;
            }
        }

        /// <summary>
        /// 随机数加密（MD5=>Hex16=>BASE64）并转化成小写
        /// </summary>
        /// <param name="hashKey"></param>
        /// <returns></returns>
        private string GenHash(string hashKey)
        {
            try
            {
                System.Security.Cryptography.MD5 md5CSP = new System.Security.Cryptography.MD5CryptoServiceProvider();
                // Only bytes 4 to 11 of the 16-byte MD5 digest are kept. BitConverter writes them
                // as eight dash-separated hex pairs, which become 16 lower-case hex characters
                // once the dashes are removed. The input bytes come from Encoding.Default, so
                // non-ASCII keys hash according to the system code page.
                string HexMD5 = BitConverter.ToString(md5CSP.ComputeHash(Encoding.Default.GetBytes(hashKey)), 4, 8);
                HexMD5 = HexMD5.Replace("-", "");
                HexMD5 = HexMD5.ToLower();
                // The result is the Base64 of those 16 characters' UTF-8 bytes, so it is always 24
                // characters long.
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(HexMD5));
            }
            catch (Exception e)
            {
                Log.Error(e);
                // After logging, an empty string is returned, and GetToken sends it as the hash.
                return string.Empty;
            }
        }

        /// <summary>
        /// 启用/关闭云打印
        /// </summary>
        /// <param name="enable">1启用,-1禁用</param>
        /// <returns>True保存成功,false保存失败</returns>
        [WebMethod(ReadOnlySession = true)]
        public ResultMessageData EnabledCloundPrintSave(int enable)
        {
            try
            {
                ResultMessageData resData = new ResultMessageData();
                IPrinterWebHandler printConfigHandler = CloundPrinter.PrinterWebHandler;
                if (printConfigHandler == null)
                {
                    resData.Error("未实现打印配置接口!");
                    return resData;
                }
                IHashObject homePrintConfig = new HashObject();
                // Only the EnabledCloundPrint key is passed, holding the caller's value unchanged.
                homePrintConfig["EnabledCloundPrint"] = enable;
                ResultMessageData result = printConfigHandler.PrintConfig(homePrintConfig);
                if (result == null)
                {
                    result = new ResultMessageData();
                    result.Error("启用/关闭云打印配置失败");
                    return result;
                }
                // On success, the saved value is echoed back in Data.
                if (result.IsSuccess())
                {
                    result.Data = enable;
                }
                return result;
            }
            catch (Exception e)
            {
                ResultMessageData resData = new ResultMessageData();
                Log.Error(e);
                resData.Error(e);
                return resData;
            }
        }

        /// <summary>
        /// 获取云打印配置
        /// </summary>
        /// <returns></returns>
        [WebMethod(ReadOnlySession = true)]
        public ResultMessageData GetCloundPrintConfig()
        {
            try
            {
                ResultMessageData resData = new ResultMessageData();
                IPrinterWebHandler printConfigHandler = CloundPrinter.PrinterWebHandler;
                if (printConfigHandler == null)
                {
                    resData.Error("未实现打印配置接口!");
                    return resData;
                }
                // A null configuration becomes an empty config object rather than an error. The
                // secret key stays on the server.
                GraspCloundPrintConfig gcpConfig = printConfigHandler.GraspCloundConfig() ?? new GraspCloundPrintConfig();
                gcpConfig.AppSecretKey = null;
                resData.Data = gcpConfig;

                return resData;
            }
            catch (Exception e)
            {
                ResultMessageData resData = new ResultMessageData();
                Log.Error(e);
                resData.Error(e);
                return resData;
            }
        }

        /// <summary>
        /// 获取Home打印配置
        /// </summary>
        /// <returns></returns>
        [WebMethod(ReadOnlySession = true)]
        public ResultMessageData GetEnabledCloundPrint()
        {
            try
            {
                 ResultMessageData resData = new ResultMessageData();
                IPrinterWebHandler printConfigHandler = CloundPrinter.PrinterWebHandler;
                if (printConfigHandler == null)
                {
                    resData.Error("未实现打印配置接口!");
                    return resData;
                }
                // A null result from the handler becomes an empty HashObject.
                IHashObject homePrintConfig = printConfigHandler.LoadPrintConfig() ?? new HashObject();

                resData.Data = homePrintConfig;

                return resData;
            }
            catch (Exception e)
            {
                ResultMessageData resData = new ResultMessageData();
                Log.Error(e);
                resData.Error(e);
                return resData;
            }
        }
    }
}
