/*
 * Shows and saves the bill-code settings. Initialize loads the current settings through
 * CodeConfigHelper, adds defaults from the embedded XML for keys the database lacks, and exposes
 * them before base.Initialize runs. Save hands the posted data to the helper and then clears four
 * caches.
 */
using System;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;

namespace ElreRia.Service
{
    [NeedLogin]
    public class CodeConfig : Page
    {
        public override void Initialize()
        {
            using (DbHelper db = AppUtils.CreateDbHelper())
            {
                CodeConfigHelper configHelper = new CodeConfigHelper(db);
                IHashObject settingDefaultValue = configHelper.GetSettingDefaultValue();

                foreach (string key in settingDefaultValue.Keys)
                {
                    // Database values win, and defaults only fill missing keys, so flowlen and the
                    // other lookups below find a value whenever the XML defines it.
                    if (!configHelper.SysSettingsList.ContainsKey(key))
                        configHelper.SysSettingsList[key] = settingDefaultValue[key];
                }

                Context["sysSettings"] = configHelper.SysSettingsList;
                Context["canModify"] = configHelper.CanModify;
                Context["flowlen"] = Convert.ToInt32(configHelper.SysSettingsList["flowlen"]);
                Context["IfBillCode"] = configHelper.SysSettingsList["ifbillcode"];
                Context["nobillcode"] = configHelper.SysSettingsList["nobillcode"];
                Context["passoneday"] = configHelper.SysSettingsList["passoneday"];
            }
            base.Initialize();
        }

        [WebMethod]
        public void Save(HashObject data)
        {
            using (DbHelper db = AppUtils.CreateDbHelper())
            {
                CodeConfigHelper cch = new CodeConfigHelper(db);
                cch.SaveConfigData(data);

                // Cleared after saving so later reads pick up the new configuration.
                UserConfig.InvalidateCache();
                SysData.InvalidateCache();
                SysData1.InvalidateCache();
                Limit.InvalidateCache();
            }
        }
    }
}
