/*
 * Goods-bill helpers built on plain SQL through DbHelper. NewGoodsBill works on a helper owned by
 * the caller, while GetAuditer and QueryBaseInfo each open and dispose their own.
 */
using System;
using Galbenia.Web.Script;

namespace ElreRia.Vch
{
    public static partial class BillUtils
    {
        /// <summary>
        /// 新单据的默认值：单据类型、日期、经手人（当前操作员）和单据编号
        /// </summary>
        public static IHashObject NewGoodsBill(DbHelper dbHelper, int billType)
        {
            // The same yyyy-MM-dd text is stored as billdate, used as the code prefix and passed
            // as the query parameter, so the three always agree.
            string billDate = DateTime.Today.ToString("yyyy-MM-dd");
            IHashObject bill = new HashObject();
            bill["billtype"] = billType;
            bill["billnumberid"] = -1;
            bill["billdate"] = billDate;
            bill["checke"] = UserInfo.UserID;
            bill["checker"] = "";
            // 编号为“日期-流水号”，流水号接着当天同类单据的张数
            dbHelper.AddParameter("@billtype", billType);
            dbHelper.AddParameter("@billdate", billDate);
            // The count covers existing billindex rows of this type and day. With 3 such rows,
            // billcode becomes the date followed by "-0004".
            int count = Convert.ToInt32(dbHelper.ExecuteScalerSQL("select count(*) from billindex where billtype=@billtype and billdate=@billdate"));
            bill["billcode"] = billDate + "-" + (count + 1).ToString("0000");
            return bill;
        }

        /// <summary>
        /// 审核人名称；userId为空时返回空串
        /// </summary>
        public static string GetAuditer(string userId)
        {
            if (string.IsNullOrEmpty(userId))
                return "";
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                dbHelper.AddParameter("@typeid", userId);
                // Convert.ToString turns a null or DBNull result, meaning no matching operator,
                // into an empty string.
                return Convert.ToString(dbHelper.ExecuteScalerSQL("select UserName from LoginUser where ETypeID=@typeid"));
            }
        }

        /// <summary>
        /// 按编号或名称查一条基本信息（kind为"1"：职员）；不是恰好一条时返回null
        /// </summary>
        public static IHashObject QueryBaseInfo(string kind, string filter)
        {
            // Only kind "1" is handled; any other value throws ArgumentException before a
            // connection is opened.
            if (kind != "1")
                throw new ArgumentException("kind");
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                dbHelper.AddParameter("@filter", filter);
                // One parameter is matched against both code and full name. No match, or a filter
                // that matches several employees, both give null.
                IHashObjectList list = dbHelper.Select("select typeid, usercode, fullname from employee where usercode=@filter or fullname=@filter");
                return list.Count == 1 ? list[0] : null;
            }
        }
    }
}
