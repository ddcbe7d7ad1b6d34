/*
 * Builds the data for a trial-balance page and runs an opening-balance stored procedure on
 * request. Initialize casts the page parameters. GetData then calls WEB_CalPeriodBalance with
 * those parameters plus the current user ID, and flattens three result tables into one hash object
 * stored as Context["list"]. The first two tables fill period entries and year-start
 * (nianchu-prefixed) entries per account type, and the third fills debit/credit pairs; after each
 * table a Verify step fills the entries no row supplied. The final result text depends on the
 * trial-balance rows of the first two tables, and okIniAccount separately returns a procedure's
 * return value and output message.
 */
using System;
using System.Data;
using System.Linq;
using Galbenia.Web.Script;
using Galbenia.Web.Ajax;
using ElreRia.Utils;

namespace ElreRia.Service
{
    /// <summary>
    /// Requires a logged-in user; GetData reads UserInfo.UserID to identify the operator.
    /// </summary>
    [NeedLogin]
    public class CalPeriodBalance : Page
    {
        /// <summary>
        /// Page parameters as a hash object, set in Initialize. GetData adds chvOperatorID to it
        /// and passes the whole set to the stored procedure, so the procedure sees every request
        /// parameter.
        /// </summary>
        IHashObject PageParams;

        /// <summary>
        /// Order matters: base.Initialize runs before pageParams is read, and PageParams must be
        /// assigned before GetData, which writes into it.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            PageParams = (IHashObject)pageParams;
            Context["list"] = GetData();
            // Passes the showbtnInsert request parameter through unchanged, so this flag comes
            // from the caller and not from the procedure's data.
            Context["showbtn"] = PageParams["showbtnInsert"];
        }

        [WebMethod]
        public object[] okIniAccount(string stypeid)
        {
            int row = -2;
            IHashObject returnBackMsg;
            using (DbHelper db = AppUtils.CreateDbHelper())
            {
                db.AddParameter("@mxstypeid", stypeid);
                db.AddOutputParameter("@rvalue", "");
                row = db.ExecuteOutputParameterProcedureAndReturnValue("Gp_OkIni_Account_MYear", out returnBackMsg);
            }
            return new object[] { row, returnBackMsg["@rvalue"].ToString() };
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        private IHashObject GetData()
        {
            // Expects the procedure to return at least three tables: index 0 holds period rows,
            // index 1 year-start rows, index 2 debit/credit rows, and fewer tables make the
            // indexing throw. Rows are matched on the accounttype column, and when several rows
            // share a type the later row overwrites the earlier entry.
            using (DbHelper db = AppUtils.CreateDbHelper())
            {
                // Added before the call so the operator ID travels with the other page parameters.
                PageParams["chvOperatorID"] = UserInfo.UserID;
                DataTable[] Datas = db.ExecuteProcedureEx("WEB_CalPeriodBalance", PageParams);
                IHashObject pdata = new HashObject();
                string iniPeriodBalance = string.Empty;
                string iniYearBalance = string.Empty;
                string t_label = string.Empty;
                string t_value = string.Empty;
                foreach (DataRow dr in Datas[0].Rows)
                {
                    // A label with a space is split into a prefix and a number. For example, "X
                    // 1234.5" gives t_label "X" and t_value "1234.5", and the entry becomes "X"
                    // followed by the number formatted with DigitType.Total; a label with no space
                    // is stored as is. Only the first two space-separated tokens are used, and a
                    // second token that is not a number makes Convert.ToDecimal throw.
                    if (dr["label"].ToString().Contains(" "))
                    {
                        t_label = dr["label"].ToString().Split(' ')[0];
                        t_value = dr["label"].ToString().Split(' ')[1];
                    }
                    else
                    {
                        // An empty t_label tells each assignment below to store the raw label
                        // instead of a formatted amount. Resetting it here stops the previous
                        // row's split values from carrying into this row.
                        t_label = "";
                        t_value = "";
                    }

                    if (dr["accounttype"].ToString().Equals("资产"))
                        pdata["asset"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("共同"))
                        pdata["common"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("成本"))
                        pdata["cost"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("负债"))
                        pdata["debt"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("权益"))
                        pdata["rights"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("损益"))
                        pdata["profitloss"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("合计1"))
                        pdata["borrowtotal"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("合计2"))
                        pdata["lendtotal"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    // The trial-balance row is kept as plain unformatted text, because its label
                    // is compared to "平" once both tables are read.
                    if (dr["accounttype"].ToString().Equals("试算平衡"))
                        iniPeriodBalance = dr["label"].ToString();
                }
                // Fills any period entry left unset, and the period balance text, with "平" before
                // the year-start table is read.
                VerfityPeriodBalance(pdata, ref iniPeriodBalance);
                // Same parsing as the first loop, but entries go under nianchu-prefixed keys and
                // the trial-balance row sets iniYearBalance. t_label and t_value are reset on
                // every row, so nothing carries over from the first table.
                foreach (DataRow dr in Datas[1].Rows)
                {
                    if (dr["label"].ToString().Contains(" "))
                    {
                        t_label = dr["label"].ToString().Split(' ')[0];
                        t_value = dr["label"].ToString().Split(' ')[1];
                    }
                    else
                    {
                        t_label = "";
                        t_value = "";
                    }


                    if (dr["accounttype"].ToString().Equals("资产"))
                        pdata["nianchuasset"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("共同"))
                        pdata["nianchucommon"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("成本"))
                        pdata["nianchucost"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("负债"))
                        pdata["nianchudebt"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("权益"))
                        pdata["nianchurights"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("损益"))
                        pdata["nianchuprofitloss"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("合计1"))
                        pdata["nianchuborrowtotal"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("合计2"))
                        pdata["nianchulendtotal"] = t_label == "" ? dr["label"] : t_label + DigitConfig.FormattingData(Convert.ToDecimal(t_value), DigitType.Total);

                    if (dr["accounttype"].ToString().Equals("试算平衡"))
                        iniYearBalance = dr["label"].ToString();
                }
                // Defaults the year-start entries and the year balance text the same way.
                VerifyYearBalance(pdata, ref iniYearBalance);
                // Rows of the third table carry separate borrow and lend columns, and each
                // recognised type yields a pair of entries prefixed 借 and 贷 with amounts formatted
                // as totals. 合计1 and 合计2 map to totalborrow/totallend and totalborrow1/totallend1.
                // An empty (including DBNull) or non-numeric borrow or lend value makes
                // Convert.ToDecimal throw.
                foreach (DataRow dr in Datas[2].Rows)
                {
                    if (dr["accounttype"].ToString().Equals("资产"))
                    {
                        pdata["assettotalborrow"] = "借" + DigitConfig.FormattingData(Convert.ToDecimal(dr["borrow"].ToString()), DigitType.Total);
                        pdata["assettotallend"] = "贷" + DigitConfig.FormattingData(Convert.ToDecimal(dr["lend"].ToString()), DigitType.Total);
                    }

                    if (dr["accounttype"].ToString().Equals("共同"))
                    {
                        pdata["commontotalborrow"] = "借" + DigitConfig.FormattingData(Convert.ToDecimal(dr["borrow"].ToString()), DigitType.Total);
                        pdata["commontotallend"] = "贷" + DigitConfig.FormattingData(Convert.ToDecimal(dr["lend"].ToString()), DigitType.Total);
                    }
                    if (dr["accounttype"].ToString().Equals("成本"))
                    {
                        pdata["costtotalborrow"] = "借" + DigitConfig.FormattingData(Convert.ToDecimal(dr["borrow"].ToString()), DigitType.Total);
                        pdata["costtotallend"] = "贷" + DigitConfig.FormattingData(Convert.ToDecimal(dr["lend"].ToString()), DigitType.Total);
                    }

                    if (dr["accounttype"].ToString().Equals("负债"))
                    {
                        pdata["debttotalborrow"] = "借" + DigitConfig.FormattingData(Convert.ToDecimal(dr["borrow"].ToString()), DigitType.Total);
                        pdata["debttotallend"] = "贷" + DigitConfig.FormattingData(Convert.ToDecimal(dr["lend"].ToString()), DigitType.Total);
                    }

                    if (dr["accounttype"].ToString().Equals("权益"))
                    {
                        pdata["rightstotalborrow"] = "借" + DigitConfig.FormattingData(Convert.ToDecimal(dr["borrow"].ToString()), DigitType.Total);
                        pdata["rightstotallend"] = "贷" + DigitConfig.FormattingData(Convert.ToDecimal(dr["lend"].ToString()), DigitType.Total);
                    }
                    if (dr["accounttype"].ToString().Equals("损益"))
                    {
                        pdata["profitlosstotalborrow"] = "借" + DigitConfig.FormattingData(Convert.ToDecimal(dr["borrow"].ToString()), DigitType.Total);
                        pdata["profitlosstotallend"] = "贷" + DigitConfig.FormattingData(Convert.ToDecimal(dr["lend"].ToString()), DigitType.Total);
                    }

                    if (dr["accounttype"].ToString().Equals("合计1"))
                    {
                        pdata["totalborrow"] = "借" + DigitConfig.FormattingData(Convert.ToDecimal(dr["borrow"].ToString()), DigitType.Total);
                        pdata["totallend"] = "贷" + DigitConfig.FormattingData(Convert.ToDecimal(dr["lend"].ToString()), DigitType.Total);
                    }
                    if (dr["accounttype"].ToString().Equals("合计2"))
                    {
                        pdata["totalborrow1"] = "借" + DigitConfig.FormattingData(Convert.ToDecimal(dr["borrow"].ToString()), DigitType.Total);
                        pdata["totallend1"] = "贷" + DigitConfig.FormattingData(Convert.ToDecimal(dr["lend"].ToString()), DigitType.Total);
                    }
                }
                // Supplies zero amounts for any type the third table did not return, so every
                // debit/credit key is present in the result.
                VerifyBorrowLend(pdata);
                // Echoes the request's stypeid into the result, or an empty string when it is
                // absent.
                pdata["stypeid"] = PageParams.GetValue<string>("stypeid", "");
                //只有期初试算和年初试算都平衡时 
                if (iniYearBalance.Equals("平") && iniPeriodBalance.Equals("平"))
                {

                    // Because the Verify steps turn a missing trial-balance row into "平", a
                    // procedure that returns no such row in either table still yields the balanced
                    // message. Any other text, such as a label carrying an amount, yields the
                    // unbalanced one.
                    pdata["result"] = "试算结果平衡";
                }
                else
                {
                    pdata["result"] = "试算结果不平衡";
                }
                return pdata;
            }
        }

        /// <summary>
        /// 验证期初试算DB信息与DATA信息（结果为空则补‘平’）
        /// </summary>
        /// <param name="o"></param>
        private void VerfityPeriodBalance(IHashObject o, ref string balance)
        {
            // GetValue with an empty default treats both a missing key and an empty value as
            // unset. Only those keys are filled, so entries GetData has already set are kept.
            if (string.IsNullOrEmpty(o.GetValue<string>("asset", string.Empty))) o["asset"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("common", string.Empty))) o["common"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("cost", string.Empty))) o["cost"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("debt", string.Empty))) o["debt"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("rights", string.Empty))) o["rights"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("profitloss", string.Empty))) o["profitloss"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("borrowtotal", string.Empty))) o["borrowtotal"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("lendtotal", string.Empty))) o["lendtotal"] = "平";
            // balance is passed by ref, so the caller's iniPeriodBalance is replaced; that is the
            // value GetData later compares to "平".
            if (string.IsNullOrEmpty(balance)) balance = "平";
        }

        /// <summary>
        /// 验证年初试算DB信息与DATA信息（结果为空则补‘平’）
        /// </summary>
        /// <param name="o"></param>
        private void VerifyYearBalance(IHashObject o, ref string balance)
        {
            // Same rule as VerfityPeriodBalance, applied to the nianchu-prefixed keys and to
            // iniYearBalance.
            if (string.IsNullOrEmpty(o.GetValue<string>("nianchuasset", string.Empty))) o["nianchuasset"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("nianchucommon", string.Empty))) o["nianchucommon"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("nianchucost", string.Empty))) o["nianchucost"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("nianchudebt", string.Empty))) o["nianchudebt"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("nianchurights", string.Empty))) o["nianchurights"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("nianchuprofitloss", string.Empty))) o["nianchuprofitloss"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("nianchuborrowtotal", string.Empty))) o["nianchuborrowtotal"] = "平";
            if (string.IsNullOrEmpty(o.GetValue<string>("nianchulendtotal", string.Empty))) o["nianchulendtotal"] = "平";
            if (string.IsNullOrEmpty(balance)) balance = "平";
        }

        /// <summary>
        /// 验证期初试算DB信息与DATA信息（结果为空则补‘0’）
        /// </summary>
        /// <param name="o"></param>
        private void VerifyBorrowLend(IHashObject o)
        {
            // A missing debit entry becomes 借 followed by zero formatted through the ToTotal
            // extension. The lend entries below use 贷 the same way.
            if (string.IsNullOrEmpty(o.GetValue<string>("assettotalborrow", string.Empty)))
                o["assettotalborrow"] = "借" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("commontotalborrow", string.Empty)))
                o["commontotalborrow"] = "借" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("costtotalborrow", string.Empty)))
                o["costtotalborrow"] = "借" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("debttotalborrow", string.Empty)))
                o["debttotalborrow"] = "借" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("rightstotalborrow", string.Empty)))
                o["rightstotalborrow"] = "借" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("profitlosstotalborrow", string.Empty)))
                o["profitlosstotalborrow"] = "借" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("totalborrow", string.Empty)))
                o["totalborrow"] = "借" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("totalborrow1", string.Empty)))
                o["totalborrow1"] = "借" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();

            if (string.IsNullOrEmpty(o.GetValue<string>("assettotallend", string.Empty)))
                o["assettotallend"] = "贷" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("commontotallend", string.Empty)))
                o["commontotallend"] = "贷" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("costtotallend", string.Empty)))
                o["costtotallend"] = "贷" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("debttotallend", string.Empty)))
                o["debttotallend"] = "贷" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("rightstotallend", string.Empty)))
                o["rightstotallend"] = "贷" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("profitlosstotallend", string.Empty)))
                o["profitlosstotallend"] = "贷" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("totallend", string.Empty)))
                o["totallend"] = "贷" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
            if (string.IsNullOrEmpty(o.GetValue<string>("totallend1", string.Empty)))
                o["totallend1"] = "贷" + Convert.ToDecimal("0.0000000000").ToTotal().ToString();
        }
    }

}
