/*
 * Exposes the SysData1 table as a keyed settings map and as named string or bool accessors, and
 * lets a client-side cache fetch the same map. A static ConfigTools instance is built once with
 * GetConfigData as its loader, and Data reads through it, calling GetConfigData directly when that
 * read throws. GetConfigData returns an empty map for the manager tray app and otherwise selects
 * SubName/SubValue pairs from the database. Every accessor looks up its own name, lowercased, in
 * Data. Each invalidation method clears the ConfigTools cache first and then the client cache
 * named by SysData1ClientCacheProvider.CacheName.
 */
using System;
using System.Linq;
using Galbenia.Web.Script;
using ElreRia.Utils;

namespace ElreRia
{
    /// <summary>
    /// Hands the client cache the same map that SysData1.Data returns; CacheName is the key the
    /// invalidation methods below pass to InvalidateClientCache, so both must use this one
    /// constant.
    /// </summary>
    public class SysData1ClientCacheProvider : IClientCacheProvider
    {
        public const string CacheName = "sysdata1";
        public object GetData()
        {
            return SysData1.Data;
        }
    }

    public static class SysData1
    {
        /// <summary>
        /// Shared by Data and the three invalidation methods; the static constructor assigns it
        /// before any member of the class can run.
        /// </summary>
        static ConfigTools configTools;
        static SysData1()
        {
            configTools = new ConfigTools(GetConfigData);
        }

        public static IHashObject Data
        {
            get
            {
                // If ConfigTools throws while producing data, the catch reloads straight from
                // GetConfigData and skips ConfigTools entirely; an exception from that second call
                // is not caught and reaches the caller.
                try
                {
                    return configTools.Data;
                }
                catch (Exception)
                {
                    return GetConfigData();
                }
            }
        }

        static IHashObject GetConfigData()
        {
            // In the manager tray app no query runs and an empty map is returned, so each accessor
            // below looks up a key that is absent.
            if (ElreRia.Tray.TrayAppUtils.IsManager)
            {
                return new HashObject();
            }
            else
            {
                // The helper is disposed when the using block exits, which happens only after
                // ConvertToHashObject has built the map from the selected rows.
                using (var dbHelper = AppUtils.CreateDbHelper())
                {
                    // Each selected row becomes one entry, keyed by its subname column with its
                    // subvalue column as the value.
                    return ConfigHelper.ConvertToHashObject(dbHelper.Select(@"SELECT SubName,SubValue FROM SysData1"), "subname", "subvalue");
                }
            }
        }

        public static void InvalidateCache()
        {
            // The server-side and client-side copies are cleared together, so the client copy is
            // dropped along with the data it was built from.
            configTools.InvalidateCache();

            Galbenia.Web.Script.Settings.InvalidateClientCache(SysData1ClientCacheProvider.CacheName);
        }

        public static void InvalidateCache(string dataBase)
        {
            // Passes the database name through to ConfigTools, but the client cache is still
            // cleared as a whole because it is keyed only by CacheName.
            configTools.InvalidateCache(dataBase);

            Galbenia.Web.Script.Settings.InvalidateClientCache(SysData1ClientCacheProvider.CacheName);
        }

        public static void InvalidateAllCache()
        {
            // Uses the ConfigTools all-cache variant; the client step is the same in all three
            // invalidation methods.
            configTools.InvalidateAllCache();

            Galbenia.Web.Script.Settings.InvalidateClientCache(SysData1ClientCacheProvider.CacheName);
        }

        /// <summary>
        /// 监测“仅”客户用户连接互联网端口的字段HOST,USER,PASSWD,FOLDER,SIGNAL以及联机易平台的服务器字段atimg,newoffline
        /// </summary>
        public static string OffLine
        {
            // The lookup key is the property name lowercased, here "offline"; every accessor below
            // follows the same pattern.
            get { return Data.GetValue<string>("OffLine".ToLower()); }
        }

        /// <summary>
        /// 站点许可证
        /// </summary>
        public static string Validate
        {
            get { return Data.GetValue<string>("Validate".ToLower()); }
        }

        /// <summary>
        /// 系统启用标志
        /// </summary>
        public static string OPCounter
        {
            get { return Data.GetValue<string>("OPCounter".ToLower()); }
        }

        /// <summary>
        /// 加锁标志
        /// </summary>
        public static string LanSign
        {
            get { return Data.GetValue<string>("LanSign".ToLower()); }
        }

        /// <summary>
        /// 老平台账套个数
        /// </summary>
        public static string AccountNum
        {
            get { return Data.GetValue<string>("AccountNum".ToLower()); }
        }

        /// <summary>
        /// 注册标志
        /// </summary>
        public static string ZCFlag
        {
            get { return Data.GetValue<string>("ZCFlag".ToLower()); }
        }

        /// <summary>
        /// 系统使用时间
        /// </summary>
        public static string UseDate
        {
            get { return Data.GetValue<string>("UseDate".ToLower()); }
        }

        /// <summary>
        /// 旧锁转新锁标志 T:旧锁不能使用
        /// </summary>
        public static string IfNewDog
        {
            get { return Data.GetValue<string>("IfNewDog".ToLower()); }
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        public static string Company
        {
            get { return Data.GetValue<string>("Company".ToLower()); }
        }

        /// <summary>
        /// 加密锁序列
        /// </summary>
        public static string DogNo
        {
            get { return Data.GetValue<string>("DogNo".ToLower()); }
        }

        /// <summary>
        /// 地区
        /// </summary>
        public static string AreaName
        {
            get { return Data.GetValue<string>("AreaName".ToLower()); }
        }

        /// <summary>
        /// 序列号
        /// </summary>
        public static string SeriaNo
        {
            get { return Data.GetValue<string>("SeriaNo".ToLower()); }
        }

        /// <summary>
        /// 注册时间
        /// </summary>
        public static string ZCDate
        {
            get { return Data.GetValue<string>("ZCDate".ToLower()); }
        }

        /// <summary>
        /// 购买版本
        /// </summary>
        public static string QPEdition
        {
            get { return Data.GetValue<string>("QPEdition".ToLower()); }
        }

        /// <summary>
        /// 新的认证服务器 ,免申锁
        /// </summary>
        public static string newOffLine
        {
            get { return Data.GetValue<string>("newOffLine".ToLower()); }
        }

        /// <summary>
        /// 厂无与此对应
        /// </summary>
        public static string CentificateNo
        {
            get { return Data.GetValue<string>("CentificateNo".ToLower()); }
        }

        /// <summary>
        /// 企业许可证编号
        /// </summary>
        public static string CentificateNum
        {
            get { return Data.GetValue<string>("CentificateNum".ToLower()); }
        }

        /// <summary>
        /// 母锁标志
        /// </summary>
        public static string isTopDog
        {
            // This is the only accessor that passes a second argument, "0", to GetValue, together
            // with the key "istopdog".
            get { return Data.GetValue<string>("isTopDog".ToLower(), "0"); }
        }

        /// <summary>
        /// 三级权限
        /// </summary>
        public static string curinfo
        {
            get { return Data.GetValue<string>("curinfo".ToLower()); }
        }

        /// <summary>
        /// 电话
        /// </summary>
        public static string CorpTel
        {
            get { return Data.GetValue<string>("CorpTel".ToLower()); }
        }

        /// <summary>
        /// 手机
        /// </summary>
        public static string Mobil
        {
            get { return Data.GetValue<string>("Mobil".ToLower()); }
        }

        /// <summary>
        /// 邮件
        /// </summary>
        public static string EMail
        {
            get { return Data.GetValue<string>("EMail".ToLower()); }
        }

        /// <summary>
        /// 是否授权om模块
        /// </summary>
        public static string OmValid
        {
            get { return Data.GetValue<string>("OmValid".ToLower()); }
        }

        /// <summary>
        /// 是否授权pos模块
        /// </summary>
        public static string PosValid
        {
            get { return Data.GetValue<string>("PosValid".ToLower()); }
        }

        /// <summary>
        /// 分期锁标记
        /// </summary>
        public static bool isSstages
        {
            // Reads its entry as bool; every other accessor reads a string.
            get { return Data.GetValue<bool>("isSstages".ToLower()); }
        }

        /// <summary>
        /// 分期到期日期
        /// </summary>
        public static string isSstagesEndDate
        {
            get { return Data.GetValue<string>("isSstagesEndDate".ToLower()); }
        }

        /// <summary>
        /// 上次盘库次数
        /// </summary>
        public static string lastCountTime
        {
            get { return Data.GetValue<string>("lastCountTime".ToLower()); }
        }

        /// <summary>
        /// 门店软件授权
        /// </summary>
        public static string PosUserCount
        {
            // The literal's casing differs from the property name, but ToLower gives
            // "posusercount" either way.
            get { return Data.GetValue<string>("posuserCount".ToLower()); }
        }

        public static string VerificaDate
        {
            // Reads the key "verificadate".
            get { return Data.GetValue<string>("VerificaDate".ToLower()); }
        }
    }
}
