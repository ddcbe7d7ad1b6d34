/*
 * Checks the header of an imported bill held in SorData and fills in the IDs that later steps read
 * from it. Process collects the results of the bill code, bill date, branch, handler and
 * department checks into one message string, and an empty result means every check passed. For
 * each required base record, Process first copies the imported name into a public field and then
 * calls CheckBaseInfo. CheckBaseInfo finds that field by reflection, looks the record up, checks
 * the operator's rights to it and adds its typeid to SorData. The fields must therefore be set
 * before CheckBaseInfo runs, and SorData must already hold the imported row when Process is
 * called.
 */
using System.Collections.Generic;
using Galbenia.Web.Script;
using System.Data;
using ElreRia.CommonSV;

namespace ElreRia.ImportService.InitProcessAction
{
    public class BillIndexProceAction : ProcessActionBase
    {
        #region 中文名必须设定一下，用于反射动态取值
        /// <summary>
        /// 中文名称必须设定一下，用于反射动态取值
        /// </summary>
        public string departmentfullName;
        /// <summary>
        /// 中文名称必须设定一下，用于反射动态取值
        /// </summary>
        public string employeefullName;
        /// <summary>
        /// 中文名称必须设定一下，用于反射动态取值
        /// </summary>
        public string stypefullName;
        #endregion


        /// <summary>
        /// 初始化BillIndex处理类
        /// </summary>
        /// <param name="conn">数据库连接信息</param>
        /// <param name="userID">操作员ID</param>
        /// <param name="configdata">页面参数</param>
        public BillIndexProceAction(ConnectData conn, string userID, IHashObject configdata)
        {
            // The constructor only stores its inputs and does not set SorData, which Process and
            // CheckBaseInfo read and fill.
            this.ConfigData = configdata;
            this.ConnectionData = conn;
            this.UserID = userID;
        }
        /// <summary>
        /// 验证基本信息是否存在
        /// </summary>
        /// <param name="item">key为基本信息的中文名称，在显示时用，value为基本信息的表名,用于反射取得对应的属性值,如D.DTypeFulName则用department</param>
        /// <returns></returns>
        private string CheckBaseInfo(KeyValuePair<string, string> item)
        {
            // item.Value is placed directly into the SQL as the table name (stype, employee or
            // department as passed by Process). The user code is sent as a parameter, and rows
            // marked deleted are not found.
            string sql = string.Format("SELECT typeid,sonnum FROM {0} WHERE usercode=@fullname and deleted=0 ", item.Value);
            using (DbHelper dbHelper = ImportUtils.CreateDbHelper(ConnectionData))
            {
                //反射取得字段的值
                System.Reflection.FieldInfo fieldInfo = this.GetType().GetField(item.Value + "fullName");
                dbHelper.AddParameter("@fullname", fieldInfo.GetValue(this).ToString());
                IHashObject rows = dbHelper.SelectFirstRow(sql);
                if (rows == null)
                {
                    return item.Key + "不存在或者已停用";
                }
                // A sonnum other than 0 means the record has children, and only leaf records may
                // be used on a bill.
                if (rows.GetValue<int>("sonnum") != 0)
                {
                    return item.Key + "不能为父节点";
                }
                string typeid = rows.GetValue<string>("typeid", string.Empty);
                if (string.IsNullOrEmpty(typeid))
                {
                    return item.Key + "信息不合法";
                }
                //确定赋值的键
                string key = item.Value + "IDKey";//一般键
                if (item.Value == "stype")
                {
                    key = KeyData.StypeIDKey;
                }
                else if (item.Value == "employee")
                {
                    key = "etypeid";
                }
                else if (item.Value == "department")
                {
                    key = "dtypeid";
                }//补充键
                SorData.Add(key, typeid);//构建SorData
                // Operator "00001" skips the rights check. Any other operator passes only if
                // LoginUser has a row for them with MangerPTypeID '00000', or if the matching _l
                // table (stype_l, etype_l or dtype_l) holds a flag=1 row whose typeid is a prefix
                // of the found one. For example, a right on 0001 covers 00010002.
                if (this.UserID != "00001")
                {
                    rows = null;
                    string tableName = item.Value;
                    if (item.Value == "employee")
                    {
                        tableName = "etype";
                    }
                    if (item.Value == "department")
                    {
                        tableName = "dtype";
                    }
                    sql = string.Format(@" SELECT 1 WHERE EXISTS(SELECT 0 FROM LoginUser WHERE ETypeId = @UserID AND MangerPTypeID = '00000') OR EXISTS(SELECT 1 FROM {0}_l WHERE etypeid=@userid AND flag=1 AND @typeid LIKE typeid+'%')", tableName);
                    dbHelper.AddParameter("@userid", this.UserID);
                    dbHelper.AddParameter("@typeid", typeid);
                    // A null scalar means the SELECT 1 returned no row, so neither condition held
                    // and the operator lacks the right.
                    if (dbHelper.ExecuteScalerSQL(sql) == null)
                    {
                        return string.Format("当前操作员不具备该{0}的权限", item.Key);
                    }
                }
                // The currency id is looked up only once per SorData, on the first base record
                // that gets this far, and is taken from the Ac_Currency row with Sysrow=1.
                if (!SorData.ContainsKey("cid"))
                {
                    //IBillImportProcess实现类约束必须为本位币
                    sql = "SELECT CId FROM Ac_Currency WHERE Sysrow=1";
                    int cid = dbHelper.ExecuteIntSQL(sql);
                    SorData.Add("cid", cid);
                }
            }
            
            // An empty string means this record passed. Process appends each result, so messages
            // from several records accumulate.
            return "";
        }
        /// <summary>
        /// 验证单据编号
        /// </summary>
        /// <returns></returns>
        private string CheckBillCode()
        {
            using (DbHelper dbHelper = ImportUtils.CreateDbHelper(ConnectionData))
            {
                // The bill code must be present and must not already appear in requestindex; any
                // count above zero counts as a duplicate.
                string billCode = SorData.GetValue<string>("billcode", string.Empty);
                if (billCode == "")
                {
                    return "没有填单据编号！";
                }
                string sql = "select count(1) from requestindex where billcode=@billcode";
                dbHelper.AddParameter("@billcode", billCode);

                int theResult = dbHelper.ExecuteIntSQL(sql);
                if (theResult != 0)
                {
                    return "单据编号已经存在！";
                }
            }
            return "";
        }
        /// <summary>
        /// 验证BillIndex数据
        /// </summary>
        /// <returns>验证BillIndex数据结果</returns>
        #region ProcessAction 成员
        public override string Process()
        {
            //SOR 至少拥有 单据类型 单据日期 单据编号 分支机构 经手人 备注 部门 制单人 

            //先处理预备的SOR数据
            string msg = SorData.GetValue<string>("msg", "");

            //加入基础信息数据
            msg += CheckBillCode();

            // The bill date is only checked for presence; its format is not checked here.
            if (string.IsNullOrEmpty(SorData.GetValue<string>("billdate", string.Empty)))
            {
                msg += "没有填写单据日期！";
            }
            // These assignments must come before the CheckBaseInfo loop, which reads the three
            // fields by reflection. Missing values become empty strings.
            stypefullName = SorData.GetValue<string>("stypefullname", string.Empty)??string.Empty;
            employeefullName = SorData.GetValue<string>("etypefullname", string.Empty) ?? string.Empty;
            departmentfullName = SorData.GetValue<string>("dtypefullname", string.Empty) ?? string.Empty;
            // The branch is required only when ConfigData sets ifstype, while handler and
            // department are always required.
            if (ConfigData.GetValue<bool>("ifstype", false) && stypefullName == string.Empty)
            {
                msg += "分支机构不能为空！";
            }
            if (employeefullName == string.Empty || departmentfullName == string.Empty)
            {
                msg += "经手人、部门不能为空!";
            }
            // This maps each display name used in messages to a table name. CheckBaseInfo still
            // runs for every entry after the emptiness checks above, so its own message is
            // appended as well.
            Dictionary<string, string> infolist = new Dictionary<string, string>();
            if (ConfigData.GetValue<bool>("ifstype", false))
                infolist.Add("分支机构", "stype");
            else //如果父类没有填写分支机构，则子类就要使用sor的主类作为主体
               SorData.Add("stypeid", "00001");

            infolist.Add("经手人", "employee");
            infolist.Add("部门", "department");
            // Entries are checked in insertion order: branch (when enabled), then handler, then
            // department.
            foreach (KeyValuePair<string, string> item in infolist)
            {
                msg += CheckBaseInfo(item);
            }
            // The prepared msg from SorData comes first, followed by the messages added here. An
            // empty result means the header passed.
            return msg;
        }
        #endregion

    }
}
