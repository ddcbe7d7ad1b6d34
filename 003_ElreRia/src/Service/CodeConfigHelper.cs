/*
 * Reads and writes configuration values kept in the sysdata and Userconfig tables and in an
 * embedded XML resource. The constructor loads every row of both tables into one lower-cased key
 * map through the DbHelper it is given, and sets CanModify from a separate query. The XML methods
 * read root children carrying key, default and isSys attributes. SaveConfigData and the static
 * GetSettingValue add parameters to a DbHelper and run one command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Galbenia.Web.Script;
using System.Xml;
using System.IO;
using System.Reflection;

namespace ElreRia.Service
{
    /// <summary>
    /// 所有与编码相关的配置帮助类
    /// </summary>
    public class CodeConfigHelper
    {
        private DbHelper dbHelper;
        private IHashObject sysSettingsList;
        /// <summary>
        /// Records which table each key came from: true for sysdata, false for Userconfig.
        /// </summary>
        private Dictionary<string, bool> fieldTableMap;
        /// <summary>
        /// Set in the constructor; true only when the SType_UserConfig query finds no row.
        /// </summary>
        private bool canModify = false;

        public IHashObject SysSettingsList
        {
            get { return sysSettingsList; }
        }

        public bool CanModify
        {
            get { return canModify; }
        }


        #region  变量设置 

        public IHashObject GetSettingDefaultValue()
        {
            XmlDocument doc = new XmlDocument();
            // Each child of the root element adds a key → default pair. A repeated key keeps the
            // last value, and a child lacking either attribute makes the Value access throw.
            Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ElreRia.Service.FunctionConfigInfo.xml");
            XmlReader reader = XmlReader.Create(manifestResourceStream);
            doc.Load(reader);
            XmlNode documentElement = doc.DocumentElement;
            HashObject defaultValues = new HashObject();
            for (int i = 0; i < documentElement.ChildNodes.Count; i++)
            {
                XmlNode node = documentElement.ChildNodes[i];
                defaultValues[node.Attributes["key"].Value] = node.Attributes["default"].Value;
            }
            return defaultValues;
        }

        #endregion

        public void SaveConfigData(IHashObject data)
        {
            int ifbillcode = 0;//是否启用
            int nobillcode = 0;//不保存单据号
            int flowlen = 0;//单据号位数
            int passoneday = 0;//邻近凭证日期间隔
            string billcodeIndex = "";
            // IfBillCode, nobillcode, flowlen, passoneday and billcodeindex are read through the
            // indexer, and the remaining six through GetValue<int>. All eleven are added to the
            // shared helper before GP_SaveBillCodeConfig runs.
            ifbillcode = Convert.ToInt32(data["IfBillCode"]);
            nobillcode = Convert.ToInt32(data["nobillcode"]);
            flowlen = Convert.ToInt32(data["flowlen"]);
            passoneday = Convert.ToInt32(data["passoneday"]);
            billcodeIndex = data["billcodeindex"].ToString();
            dbHelper.AddParameter("@IfBillCode", ifbillcode);
            dbHelper.AddParameter("@NoBillCode", nobillcode);
            dbHelper.AddParameter("@FlowLen", flowlen);
            dbHelper.AddParameter("@Billcodeindex", billcodeIndex);
            dbHelper.AddParameter("@PassOneDay", passoneday);
            dbHelper.AddParameter("@BillcodeDateSeparator", data.GetValue<int>("billcodedateseparator"));
            dbHelper.AddParameter("@BillcodeAllowRepeat", data.GetValue<int>("billcodeallowrepeat"));
            dbHelper.AddParameter("@AlertBillcodeRepeat", data.GetValue<int>("alertbillcoderepeat"));
            dbHelper.AddParameter("@AlertBillcodeChange", data.GetValue<int>("alertbillcodechange"));
            dbHelper.AddParameter("@FlowSet", data.GetValue<int>("flowset"));
            dbHelper.AddParameter("@BillcodeCreateTime", data.GetValue<int>("billcodecreatetime"));
            dbHelper.ExecuteNonQueryProcedure("GP_SaveBillCodeConfig");
        }

        //获取系统配置文件中配置信息
        private IHashObject GetSettingLocation()
        {
            XmlDocument doc = new XmlDocument();
            Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("GalbeniaServer.Service.FunctionConfigInfo.xml");
            XmlReader reader = XmlReader.Create(manifestResourceStream);
            doc.Load(reader);
            XmlNode documentElement = doc.DocumentElement;
            HashObject defaultValues = new HashObject();

            for (int i = 0; i < documentElement.ChildNodes.Count; i++)
            {
                XmlNode node = documentElement.ChildNodes[i];
                defaultValues[node.Attributes["key"].Value] = node.Attributes["isSys"].Value;
            }
            return defaultValues;
        }

        public CodeConfigHelper(DbHelper objDbHelper)
        {
            dbHelper = objDbHelper;
            fieldTableMap = new Dictionary<string, bool>();
            sysSettingsList = new HashObject();
            // canModify is true when this query returns no row, that is, when no SType_UserConfig
            // row with ConfigNo 1 and Value 1 joins an SType.
            IHashObject value = dbHelper.SelectFirstRow("SELECT Value FROM SType_UserConfig a INNER JOIN SType b ON  a.STypeID=b.TypeId WHERE a.ConfigNo=1 AND a.Value=1");
            if (value == null)
                canModify = true;
            else
                canModify = false;
            IHashObjectList sysdata = dbHelper.Select("select * from sysdata");
            for (int i = 0; i < sysdata.Count; i++)
            {
                // Keys are lower-cased, so lookups must use lower case, e.g. "flowlen". sysdata
                // values are stored as they come, including DBNull.
                string key = sysdata[i]["subname"].ToString().ToLower();
                sysSettingsList[key] = sysdata[i]["subvalue"];
                fieldTableMap[key] = true;
            }

            IHashObjectList userconfigs = dbHelper.Select("select * from Userconfig");
            for (int i = 0; i < userconfigs.Count; i++)
            {
                // Loaded after sysdata, so a name present in both tables ends with the Userconfig
                // value and a false flag. DBNull becomes an empty string here.
                string key = userconfigs[i]["configname"].ToString().ToLower();
                sysSettingsList[key] = userconfigs[i]["value"] is DBNull ? string.Empty : userconfigs[i]["value"].ToString();
                fieldTableMap[key] = false;
            }
        }

        public object GetSettings(string config, object defaultValue)
        {
            // Returns defaultValue only when the indexer yields null. An empty Userconfig value or
            // a DBNull from sysdata is returned as it is.
            if (sysSettingsList[config] == null)
                return defaultValue;
            return sysSettingsList[config];
        }

        /// <summary>
        /// 获取参数值
        /// </summary>
        public static object GetSettingValue(DbHelper dbHelper, string config, object defaultValue, bool isSys)
        {
            // Queries one table directly instead of the loaded map. isSys selects
            // sysdata.subvalue, otherwise userconfig.value, matching on the name through the
            // @value parameter. The default is returned only when no row matches.
            string field = isSys ? "subvalue" : "value";
            string sql = isSys ? "select * from sysdata where subName = @value;" : "select * from userconfig where configname = @value;";
            dbHelper.AddParameter("@value", config);

            IHashObject first = dbHelper.SelectFirstRow(sql);
            if (first != null)
                return first[field];
            return defaultValue;
        }

    }//EOC
}
