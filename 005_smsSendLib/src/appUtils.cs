/*
 * Supplies the helpers every request in smsSend needs: a Unix-style timestamp, a hex MD5 digest
 * used as the request signature, and the endpoint URL built from configuration.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Configuration;


namespace smsSendLib
{
    public static class AppUtils
    {

        /// <summary>
        /// 将c# DateTime时间格式转换为Unix时间戳格式
        /// </summary>
        /// <param name="time">时间</param>
        /// <returns>int</returns>
        public static int ConvertDateTimeInt(System.DateTime time)
        {
            // Both values are local times, so their difference is whole seconds since the Unix
            // epoch; one day after it gives 86400, and the int cast drops any fraction.
            System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            return (int)(time - startTime).TotalSeconds;
        }


        /// <summary>
        /// 计算字符串的MD5值
        /// </summary>

        public static string EncryptMd5(string original)
        {
            var result = string.Empty;
            try
            {
                // Trimming means surrounding whitespace never changes the digest, the bytes are
                // GB2312 rather than UTF-8, and a null input throws here.
                var source = System.Text.Encoding.GetEncoding("GB2312").GetBytes(original.Trim());

                HashAlgorithm md5 = new MD5CryptoServiceProvider();

                source = md5.ComputeHash(source);

                for (int i = 0; i < source.Length; i++)
                {
                    // Each byte becomes two lowercase hex digits (10 gives "a", padded to "0a"),
                    // so the 16-byte MD5 always yields 32 characters.
                    result = result + source[i].ToString("x").PadLeft(2, '0');
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }


        /// <summary>
        /// 接口地址: 服务器地址取调用方配置 appSettings 的 SmsServer, 未配置时为 https://sms.mibenia.com
        /// </summary>
        public static string ServerUrl(string path)
        {
            // The path is appended with no separator added.
            return (ConfigurationManager.AppSettings["SmsServer"] ?? "https://sms.mibenia.com") + path;
        }



    }
}
