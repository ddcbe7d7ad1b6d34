/*
 * Looks up one row of a base-info table by typeid through a DbHelper created by
 * AppUtils.CreateDbHelper. The helper is disposed before the result is checked.
 */
using System;
using Galbenia.Web.Script;

namespace ElreRia
{
    public static partial class AppUtils
    {
        /// <summary>
        /// 基本信息表（stype、btype、ptype…）中typeid的一行；flag为1时不存在即报错
        /// </summary>
        public static IHashObject GetBaseInfo(string tableName, string typeId, int flag)
        {
            IHashObject info;
            using (DbHelper dbHelper = CreateDbHelper())
            {
                dbHelper.AddParameter("@typeid", typeId);
                info = dbHelper.SelectFirstRow("SELECT * FROM " + tableName + " WHERE typeid=@typeid");
            }
            // With any flag other than 1, a missing row returns null instead of throwing.
            if (info == null && flag == 1)
                throw new Exception("基本信息[" + typeId + "]不存在");
            return info;
        }
    }
}
