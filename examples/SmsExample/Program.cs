// Example for 005 smsSendLib: sends a notice SMS and reads it back from the sent records.
// Server address, appid and appkey come from App.config.
using System;
using System.Configuration;

namespace SmsExample
{
    class Program
    {
        static void Main(string[] args)
        {
            string appId = ConfigurationManager.AppSettings["appid"], appKey = ConfigurationManager.AppSettings["appkey"];
            Console.WriteLine(smsSendLib.smsSend.singleMsg(appId, appKey, "86", "13800000000", "您的验证码是 1234"));
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            Console.WriteLine(smsSendLib.smsSend.querySmsSendRecord(appId, appKey, today, today, 1, 10));
        }
    }
}
