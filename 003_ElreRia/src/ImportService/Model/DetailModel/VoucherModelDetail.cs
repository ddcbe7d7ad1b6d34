/*
 * Holds one entry line of an imported voucher template and checks it against the database.
 * BuildModel fills the text columns from one row, including the assist-item list parsed by
 * VoucherModelDetailDetail. Process then runs the summary, account-source, account, debit/credit
 * and amount-source checks in a fixed order. Each check replaces imported text with the IDs it
 * resolves, and the first failure stops the run with returnid -2. Later checks depend on earlier
 * ones: CheckAcAccount branches on the Acfrom set by CheckAcFrom, and the assist-item check
 * receives the AcTypeid set by CheckAcAccount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Galbenia.Web.Script;

namespace ElreRia.ImportService.Model.DetailModel
{
    /// <summary>
    /// 描述:凭证模板-分录
    /// 日期:2013-11-13
    /// </summary>
    public class VoucherModelDetail
    {
        /// <summary>
        /// 行标
        /// </summary>
        public int Tadld { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 摘要类型
        /// </summary>
        public string SummaryType { get; set; }

        /// <summary>
        /// 科目来源
        /// </summary>
        public int Acfrom { get; set; }

        /// <summary>
        /// 科目来源名称
        /// </summary>
        public string AcfromName { get; set; }

        /// <summary>
        /// 科目类型id
        /// </summary>
        public string AcTypeid { get; set; }

        /// <summary>
        /// 科目编号
        /// </summary>
        public string AcUserCode { get; set; }

        /// <summary>
        /// 科目名称
        /// </summary>
        public string AcFullName { get; set; }

        /// <summary>
        /// 借贷
        /// </summary>
        public string Fdc { get; set; }

        /// <summary>
        /// 金额来源 该值已经通过检查来源对id赋值,所以该值不可用
        /// </summary>
        public int BillMoneyID { get; set; }

        /// <summary>
        /// 金额来源
        /// </summary>
        public string BillMoneyFullName { get; set; }

        /// <summary>
        /// 表达式
        /// </summary>
        public string Express { get; set; }

        /// <summary>
        /// 辅助核算详细
        /// </summary>
        public List<VoucherModelDetailDetail> VoucherModelDetailDetails { get; set; }
        /// <summary>
        /// IsCost is copied as text from the isCost column, and none of the checks in this class
        /// read it.
        /// </summary>
        public string IsCost { get; set; }

        /// <summary>
        /// 创建model
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static VoucherModelDetail BuildModel(IHashObject row)
        {
            // Only the text columns are read here. Acfrom, AcTypeid, BillMoneyID, Express and
            // SummaryType stay unset until Process resolves them, and Tadld is not set here at
            // all.
            VoucherModelDetail resultModel = new VoucherModelDetail();
            resultModel.Summary = row["Summary"].ToString();
            resultModel.AcfromName = row["AcfromName"].ToString();
            resultModel.AcUserCode = row["AcUserCode"].ToString();
            resultModel.AcFullName = row["AcFullName"].ToString();
            resultModel.Fdc = row["Fdc"].ToString();
            resultModel.BillMoneyFullName = row["BillMoneyFullName"].ToString();
            resultModel.IsCost = row["isCost"].ToString();
            // The assist items come from the VMDD column of the same row.
            resultModel.VoucherModelDetailDetails = VoucherModelDetailDetail.BuildModel(row);
            return resultModel;
        }

        /// <summary>
        /// 根据行标批量插入数据
        /// </summary>
        /// <param name="dbHelper">数据库链接</param>
        /// <param name="detailRowID">凭证行id</param>
        /// <param name="sTypeId">主体适用id</param>
        /// <param name="billType">模板类型</param>
        /// <returns>returnid &gt;0 returnid等于凭证行号或者单据行号 &lt;0 return id等于定义的错误码</returns>
        public ResultData Process(DbHelper dbHelper, int detailRowID, string sTypeId, int billType)
        {
            // Every failure returns the caller's detailRowID with returnid -2, so the caller can
            // tell which template line failed.
            string checkResult = null;
            //检查摘要信息
            checkResult = this.CheckSummaryType(dbHelper);
            if (!string.IsNullOrEmpty(checkResult))
                return new ResultData { rowid = detailRowID, returnid = -2, errmsg = "凭证明细验证失败:" + checkResult };

            //检查科目来源，科目类型，辅助核算，金额来源，借贷方向，表达式
            checkResult = this.CheckAcFrom(this.AcfromName);
            if (!string.IsNullOrEmpty(checkResult))
                return new ResultData { rowid = detailRowID, returnid = -2, errmsg = "凭证明细验证失败:" + checkResult };

            // CheckAcAccount also fills AcTypeid for manual selection, and that value is passed on
            // to the assist-item check below.
            checkResult = this.CheckAcAccount(sTypeId, dbHelper);
            if (!string.IsNullOrEmpty(checkResult))
                return new ResultData { rowid = detailRowID, returnid = -2, errmsg = "凭证明细验证失败:" + checkResult };

            // After this check, Fdc holds "1" or "-1" instead of the imported text.
            checkResult = this.CheckJD();
            if (!string.IsNullOrEmpty(checkResult))
                return new ResultData { rowid = detailRowID, returnid = -2, errmsg = "凭证明细验证失败:" + checkResult };

            // The template's bill type is passed in, although CheckMoneyFrom swaps it for fixed
            // values for two special names.
            checkResult = this.CheckMoneyFrom(billType, dbHelper);
            if (!string.IsNullOrEmpty(checkResult))
                return new ResultData { rowid = detailRowID, returnid = -2, errmsg = "凭证明细验证失败:" + checkResult };

            // AcTypeid is set only when the source is manual selection (Acfrom 1). That is also
            // the only case in which CheckAssist filters items by it.
            ResultData resultData = new VoucherModelDetailDetail().DataProcess(dbHelper, detailRowID, sTypeId, billType, Acfrom, AcTypeid, this.VoucherModelDetailDetails);
            // A returnid of 0 from the assist check means success. Its own message is kept and
            // prefixed with the overall pass or fail text.
            if (resultData.returnid != 0)
            {
                resultData.errmsg = "凭证明细验证失败!" + resultData.errmsg;
            }
            else
            {
                resultData.errmsg = "凭证明细验证通过!" + resultData.errmsg;
            }
            return resultData;
        }

        /// <summary>
        /// 检测摘要信息
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <returns></returns>
        private string CheckSummaryType(DbHelper dbHelper)
        {
            // An empty summary, or a single piece without '@', counts as plain text. SummaryType
            // then stays empty and the check passes.
            if (this.Summary == "")
            {
                this.SummaryType = string.Empty;
                return null;
            }
            // Em dashes are turned into hyphens so that either one can separate field references.
            string[] summaryList = this.Summary.Replace("—", "-").Split('-');
            if (summaryList.Length == 1)
            {
                if (summaryList[0].IndexOf("@") == -1)
                {
                    this.SummaryType = string.Empty;
                    return null;
                }
            }

            // Each field id is keyed by '@' plus its Comment, which matches how the pieces are
            // written in the summary. Dictionary.Add throws if two rows produce the same key.
            string sql1 = "SELECT filedid,'@'+Comment AS context FROM Ac_Auditing_Template_SummaryFiled";
            DataTable dt = dbHelper.ExecuteSQL(sql1);
            Dictionary<string, int> summaryRalation = new Dictionary<string, int>();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["filedid"] != null && dt.Rows[i]["context"] != null)
                    {
                        summaryRalation.Add(dt.Rows[i]["context"].ToString(), int.Parse(dt.Rows[i]["filedid"].ToString()));
                    }
                }
            }
            this.SummaryType = string.Empty;
            // Once the summary is treated as field references, every piece must name a known
            // field, including empty pieces left by a leading, trailing or doubled separator. For
            // example, with @A mapped to 3 and @B to 5, "@A-@B" gives "3,5", while "@A-text" fails
            // on "text".
            for (int i = 0; i < summaryList.Length; i++)
            {
                if (!string.IsNullOrEmpty(summaryList[i]) && summaryRalation.ContainsKey(summaryList[i]))
                {
                    this.SummaryType += summaryRalation[summaryList[i]] + ",";
                }
                else
                    return "摘要名称（" + summaryList[i] + "）不存在";
            }

            // The comma added after the last id is removed, so "3,5," becomes "3,5".
            if (this.SummaryType.EndsWith(","))
                this.SummaryType = this.SummaryType.Substring(0, this.SummaryType.Length - 1);

            return null;
        }

        /// <summary>
        /// 检查科目来源
        /// </summary>
        /// <param name="acFrom">科目来源名称</param>
        /// <returns></returns>
        private string CheckAcFrom(string acFrom)
        {
            // The name must be one of the AcFrom keys, and the id found replaces any earlier
            // Acfrom.
            if (acFrom == "")
                return "未填写科目来源";
            if (!AcFrom.ContainsKey(acFrom))
                return "不存在的科目来源";
            this.Acfrom = AcFrom[acFrom];
            return null;
        }

        /// <summary>
        /// 存储科目来源
        /// </summary>
        public static Dictionary<string, int> AcFrom
        {
            // A new dictionary is built on every read, so changes to a returned instance are lost.
            // Several names map to the same id: both fixed-asset account names give 5, both
            // accumulated-depreciation names give 9, and both depreciation-allocation names give
            // 10.
            get
            {
                Dictionary<string, int> _AcFrom = new Dictionary<string, int>();

                _AcFrom.Add("手工选择", 1);
                _AcFrom.Add("单据上收付款项目对应科目", 2);
                _AcFrom.Add("单据上往来科目", 3);
                _AcFrom.Add("单据上项目对应科目", 4);
                _AcFrom.Add("单据上项目对应固定资产科目", 5);
                _AcFrom.Add("固定资产科目", 5);
                _AcFrom.Add("单据上借方项目对应科目", 6);
                _AcFrom.Add("单据上贷方项目对应科目", 7);
                _AcFrom.Add("单据上业务类型对应科目", 8);
                _AcFrom.Add("固定资产累计折旧科目", 9);
                _AcFrom.Add("单据上项目对应累计折旧科目", 9);
                _AcFrom.Add("固定资产折旧分配科目", 10);
                _AcFrom.Add("单据上项目对应折旧分配科目", 10);
                _AcFrom.Add("固定资产减值准备科目", 11);
                return _AcFrom;
            }
        }

        /// <summary>
        /// 检查科目信息
        /// </summary>
        /// <param name="stypeid">主体id</param>
        /// <param name="dbHelper">数据库链接</param>
        /// <returns>null 为通过时返回</returns>
        private string CheckAcAccount(string stypeid, DbHelper dbHelper)
        {
            //手动选择科目需要科目的编号+名称
            if (this.Acfrom == 1)
            {
                // Manual selection needs the code and full name to match a non-deleted account of
                // the given subject. The code may also match the value F_GetNewUserCode returns
                // for it.
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append(" SELECT sonnum ,typeid,usercode FROM dbo.Ac_Account  ");
                sbSql.Append(" WHERE StypeId= @stypeid and (UserCode=@usercode or (usercode=(SELECT dbo.F_GetNewUserCode(@usercode,dbo.F_GetDefaultLeveal(@usercode)) ))) and fullname =@fullname and deleted=0 ");
                dbHelper.AddParameter("@stypeid", stypeid);
                dbHelper.AddParameter("@usercode", this.AcUserCode);
                dbHelper.AddParameter("@fullname", this.AcFullName);
                IHashObject rows = dbHelper.SelectFirstRow(sbSql.ToString());
                if (rows == null)
                    return "科目编号或科目名称不存在";
                // Only leaf accounts (sonnum 0) can be posted to.
                if (rows.GetValue<int>("sonnum") != 0)
                    return "科目不能为父节点";
                string typeid = rows.GetValue<string>("typeid", string.Empty);
                if (string.IsNullOrEmpty(typeid))
                    return "科目信息不合法";
                // The resolved typeid is stored, and the imported code is replaced with the code
                // stored in the database, so later steps see the database value.
                this.AcTypeid = typeid;
                this.AcUserCode = rows.GetValue<string>("usercode", string.Empty);
                return null;

            }
            else
            {
                // For any other source the account is not taken from the template, so a code or
                // name given there is rejected.
                if (!string.IsNullOrEmpty(this.AcUserCode) || !string.IsNullOrEmpty(this.AcFullName))
                    return "科目来源非手工选择不能填写科目信息";
                return null;
            }

        }

        /// <summary>
        /// 检查借贷关系
        /// </summary>
        /// <returns></returns>
        public string CheckJD()
        {
            // Leading and trailing whitespace is removed, then 借 becomes "1" and 贷 becomes "-1".
            // Anything else fails, including text that is blank after trimming.
            if (this.Fdc == "")
                return "借贷必须是‘借’或者‘贷’";
            this.Fdc = this.Fdc.TrimEnd().TrimStart();
            if (this.Fdc.Equals("借"))
                this.Fdc = "1";
            else if (this.Fdc.Equals("贷"))
                this.Fdc = "-1";
            else
                return "借贷必须是‘借’或者‘贷’";
            return null;
        }

        /// <summary>
        /// 检查金额来源
        /// </summary>
        ///<param name ="billType">单据类型</param>
        /// <param name="dbHelper">数据库链接</param>
        /// <returns>null 为通过时返回</returns>
        private string CheckMoneyFrom(int billType, DbHelper dbHelper)
        {
            string sql = "SELECT  billmoneyid , express FROM Ac_BillMoney_List WHERE BillType=@billType AND FullName = @fullname ";
            // Full-width parentheses are changed to ASCII ones before matching, so both spellings
            // find the same FullName.
            this.BillMoneyFullName = this.BillMoneyFullName.Replace("（", "(").Replace("）", ")").TrimEnd().TrimStart();
            // Two names are looked up under fixed bill types instead of the template's: 平衡数 under
            // 0 and 固定资产减值准备 under -1.
            if (this.BillMoneyFullName.Equals("平衡数"))
                billType = 0;
            if (this.BillMoneyFullName.Equals("固定资产减值准备"))
                billType = -1;
            dbHelper.AddParameter("@billtype", billType);
            dbHelper.AddParameter("@fullname", this.BillMoneyFullName);
            IHashObject rows = dbHelper.SelectFirstRow(sql);
            if (rows == null)
                return "金额来源不存在";
            // A billmoneyid of 0, or a missing one, is rejected even when a row is found.
            int billmoneyid = rows.GetValue<int>("billmoneyid", 0);
            if (billmoneyid == 0)
                return "金额来源不合法！";
            this.BillMoneyID = billmoneyid;
            // Express is taken from the matched row and overwrites any value already held.
            this.Express = rows.GetValue<string>("express", string.Empty);
            return null;
        }
    }
}
