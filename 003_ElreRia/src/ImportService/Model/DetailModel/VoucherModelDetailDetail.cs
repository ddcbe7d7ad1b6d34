/*
 * Parses and checks the assist accounting items of one voucher template entry. BuildModel turns
 * the VMDD text of a row into name and type pairs, and adds entries whose AFullName is a
 * format-error text for pieces it cannot split. DataProcess wraps CheckAssist, which loads the
 * allowed items and bill types from the database and requires every imported pair to match one of
 * them. On a match, CheckAssist copies the database AscIds and nId back onto the imported objects.
 * The list it checks is the one the owning VoucherModelDetail holds, so those IDs are visible
 * there afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Galbenia.Web.Script;
namespace ElreRia.ImportService.Model.DetailModel
{
    /// <summary>
    /// 描述:凭证模板-分录辅助核算项目
    /// 日期:2013-11-13
    /// </summary>
    public class VoucherModelDetailDetail
    {
        /// <summary>
        /// 辅助核算
        /// </summary>
        public int AscIds { get; set; }

        /// <summary>
        /// 辅助核算name
        /// </summary>
        public string AFullName { get; set; }

        /// <summary>
        /// 辅助核算业务类型
        /// </summary>
        public int nId { get; set; }

        /// <summary>
        /// 辅助核算业务类型name
        /// </summary>
        public string nFullName { get; set; }

        /// <summary>
        /// 创建分录核算项目
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static List<VoucherModelDetailDetail> BuildModel(IHashObject row)
        {
            // A full-width colon and comma are changed to ASCII ones so either form can be used.
            // Each piece is written as name:type, so "部门:销售,项目:A" gives two entries.
            string voucherModeldetailDetail = row["VMDD"].ToString();
            if (voucherModeldetailDetail != "")//有辅助核算
            {
                List<VoucherModelDetailDetail> listResult = new List<VoucherModelDetailDetail>();
                string[] list = voucherModeldetailDetail.Replace("：", ":").Replace("，", ",").Split(',');
                // A single non-empty piece with no colon does not throw. It becomes the only
                // entry, with AFullName set to the format-error text and nFullName left null.
                if (list.Length == 1 && list[0] != "" && list[0].IndexOf(":") == -1)
                {
                    listResult.Add(new VoucherModelDetailDetail { AFullName = "辅助核算格式错误" });
                    return listResult;
                }
                for (int i = 0; i < list.Length; i++)
                {
                    // Empty pieces, such as the one after a trailing comma, are skipped.
                    if (!string.IsNullOrEmpty(list[i]) && list[i] != "")
                    {
                        VoucherModelDetailDetail detail = new VoucherModelDetailDetail();
                        int index = list[i].IndexOf(':');
                        // A piece with no colon among several valid pieces adds a format-error
                        // entry and parsing continues, so good pieces are still kept.
                        if (index == -1)
                        {
                            listResult.Add(new VoucherModelDetailDetail { AFullName = "辅助核算格式错误" });
                            continue;
                        }
                        // The text is split at the first colon only, so any later colons stay part
                        // of the type name.
                        detail.AFullName = list[i].Substring(0, index);
                        detail.nFullName = list[i].Substring(index + 1, list[i].Length - index - 1);
                        listResult.Add(detail);
                    }
                }
                return listResult;
            }
            // No assist text gives an empty list, and an empty list passes CheckAssist whatever
            // the database holds.
            return new List<VoucherModelDetailDetail>();
        }

        /// <summary>
        /// 根据行标处理辅助核算  该函数流程没有完整枚举流程
        /// </summary>
        /// <param name="dbHelper">数据库连接</param>
        /// <param name="billIndexRowID">凭证行标id</param>
        /// <param name="sTypeId">主体id</param>
        /// <param name="billType">单据类型</param>
        /// <param name="acfromId"></param>
        /// <param name="atypeid"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public ResultData DataProcess(DbHelper dbHelper, int billIndexRowID, string sTypeId, int billType, int acfromId, string atypeid, List<VoucherModelDetailDetail> listModel)
        {
            string msg = null;
            // On failure, returnid -2 carries the CheckAssist message; 0 means success, which is
            // what VoucherModelDetail.Process tests for.
            msg = CheckAssist(dbHelper, sTypeId, billType, acfromId, atypeid, listModel);
            if (!string.IsNullOrEmpty(msg))
                return new ResultData { rowid = billIndexRowID, returnid = -2, errmsg = msg };
            return new ResultData { rowid = billIndexRowID, returnid = 0, errmsg = ("辅助核算验证通过!") };
        }

        /// <summary>
        /// 验证辅助核算
        /// </summary>
        /// <param name="dbHelper">数据库连接</param>
        /// <param name="sTypeId">主体id</param>
        /// <param name="billType">单据类型</param>
        /// <param name="acfromId">科目来源类型id</param>
        /// <param name="atypeid">科目类型</param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        private string CheckAssist(DbHelper dbHelper, string sTypeId, int billType, int acfromId, string atypeid, List<VoucherModelDetailDetail> listModel)
        {
            string sql = string.Empty;
            // For manual account selection, only items configured on that account within that
            // subject are allowed, and only if they have a row for this bill type.
            if (acfromId == 1)
            {
                sql = @" SELECT  a.ascids ,
                                a.FullName AS 'afullname',
                                b.nid ,
                                b.FullName AS 'nfullname' 
                        FROM    Ac_Assist_CheckItems a
                                JOIN Ac_Assist_CheckItems_BillType b ON a.AscIds = b.AscIds
                        WHERE   a.AscIds IN ( SELECT    Ascids
                                                FROM      dbo.Ac_Account_Assist_CheckItems
                                                WHERE     ATypeId = @atypeid 
                                                          AND STypeId = @stypeid)
                                AND b.BillType = @billtype";
                dbHelper.AddParameter("@atypeid", atypeid);

            }
            else
            {
                // For any other source, every assist item is allowed. The left join keeps items
                // that have no row for this bill type, and their nid and nfullname come back
                // empty.
                sql = @"SELECT  a.ascids ,
                            a.FullName AS 'afullname' ,
                            b.nid ,
                            b.FullName AS 'nfullname'
                        FROM    Ac_Assist_CheckItems a
                                LEFT JOIN ( SELECT  *
                                        FROM    Ac_Assist_CheckItems_BillType
                                        WHERE   BillType = @billtype
                                      ) AS b ON a.AscIds = b.AscIds";
            }
            dbHelper.AddParameter("@billtype", billType);
            dbHelper.AddParameter("@stypeid", sTypeId);

            DataTable dt = dbHelper.ExecuteSQL(sql);
            List<VoucherModelDetailDetail> listDatabase = new List<VoucherModelDetailDetail>();
            if (dt != null && dt.Rows.Count > 0)//数据库配置了辅助核算
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    VoucherModelDetailDetail detailModel = new VoucherModelDetailDetail
                    {
                        AscIds = int.Parse(dt.Rows[i]["ascids"].ToString()),
                        AFullName = dt.Rows[i]["afullname"].ToString()
                    };
                    // A DBNull from the left join converts to an empty string. For such rows nId
                    // stays 0 and nFullName becomes empty.
                    if (dt.Rows[i]["nid"] != null && dt.Rows[i]["nid"].ToString() != "")
                        detailModel.nId = int.Parse(dt.Rows[i]["nid"].ToString());
                    if (dt.Rows[i]["nfullname"] != null)
                        detailModel.nFullName = dt.Rows[i]["nfullname"].ToString();
                    listDatabase.Add(detailModel);
                }
            }
            else//未配置辅助核算
            {
                // When no allowed rows exist, only an empty import list passes.
                if (listModel.Count > 0)
                {
                    return "辅助核算验证失败:科目未配置辅助核算";
                }
            }

            // Each imported pair must equal some database row on both names, and on a match the
            // database IDs are written into the imported object. A mismatch is reported only when
            // the last database row is reached without a match, so order in the database does not
            // matter.
            for (int i = 0; i < listModel.Count; i++) //根据导入数据 与数据库数据进行一致性校验
            {
                bool flag = true;//校验结果
                for (int j = 0; j < listDatabase.Count; j++)
                {
                    if (listModel[i].AFullName.Equals(listDatabase[j].AFullName) && listModel[i].nFullName.Equals(listDatabase[j].nFullName))
                    {
                        listModel[i].AscIds = listDatabase[j].AscIds;
                        listModel[i].nId = listDatabase[j].nId;
                        break;
                    }
                    else
                    {
                        flag = false;
                        if (!flag && j == listDatabase.Count - 1)//一致性校验失败
                            return "辅助核算验证失败:" + listModel[i].AFullName + "(" + listModel[i].nFullName + ")错误";
                    }
                }

            }
            // null means every imported pair matched an allowed row.
            return null;

        }

    }
}
