/*
 * Implements the cloud print handler on top of the sysdata table. One method reads the print
 * server, key and company settings, PrintConfig stores any name/value pairs it is given, and
 * LoadPrintConfig reports the enable flag. Each call opens its own DbHelper and disposes it before
 * returning. Global assigns an instance to CloundPrinter.PrinterWebHandler at startup.
 */
using System;
using Galbenia.ResultInfo;
using Galbenia.Web.GraspCloundPrint;
using Galbenia.Web.Script;
using ElreRia.Service;

namespace ElreRia
{
    /// <summary>
    /// 云打印配置：服务器地址、公钥、密钥、公司名称与启用标志存于sysdata，操作员为当前登录用户
    /// </summary>
    public class CloundPrintWebHandler : IPrinterWebHandler
    {
        public GraspCloundPrintConfig GraspCloundConfig()
        {
            using (DbHelper db = AppUtils.CreateDbHelper())
            {
                // The casts require each setting to be a string or null; Operator comes from the
                // current user, not from the database.
                return new GraspCloundPrintConfig
                {
                    PrintServer = (string)CodeConfigHelper.GetSettingValue(db, "PrintServer", null, true),
                    AppPublicKey = (string)CodeConfigHelper.GetSettingValue(db, "AppPublicKey", null, true),
                    AppSecretKey = (string)CodeConfigHelper.GetSettingValue(db, "AppSecretKey", null, true),
                    PrintCompanyName = (string)CodeConfigHelper.GetSettingValue(db, "PrintCompanyName", null, true),
                    Operator = UserInfo.UserName
                };
            }
        }

        public ResultMessageData PrintConfig(IHashObject config)
        {
            using (DbHelper db = AppUtils.CreateDbHelper())
            {
                // Each entry is an upsert: the row is updated by subname, and a new row is
                // inserted only when no row was updated. Values are stored as text, so a null
                // value becomes an empty string.
                foreach (var item in config)
                {
                    db.AddParameter("@name", item.Key);
                    db.AddParameter("@value", Convert.ToString(item.Value));
                    if (db.ExecuteNonQuerySQL("UPDATE sysdata SET subvalue = @value WHERE subname = @name") == 0)
                    {
                        db.AddParameter("@name", item.Key);
                        db.AddParameter("@value", Convert.ToString(item.Value));
                        db.ExecuteNonQuerySQL("INSERT INTO sysdata (subname, subvalue) VALUES (@name, @value)");
                    }
                }
            }
            // Returns a new ResultMessageData once all entries are written; database errors
            // propagate as exceptions instead.
            return new ResultMessageData();
        }

        public IHashObject LoadPrintConfig()
        {
            using (DbHelper db = AppUtils.CreateDbHelper())
            {
                IHashObject config = new HashObject();
                // The key is left out of the result when the setting is missing, and stored text
                // such as "1" becomes int 1.
                object enabled = CodeConfigHelper.GetSettingValue(db, "EnabledCloundPrint", null, true);
                if (enabled != null)
                    config["EnabledCloundPrint"] = Convert.ToInt32(enabled);
                return config;
            }
        }
    }
}
