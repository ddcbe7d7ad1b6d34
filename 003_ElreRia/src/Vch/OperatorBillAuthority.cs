/*
 * Loads one operator's field visibility for one bill type with a single query in the constructor,
 * and answers CanShow from that snapshot. Later changes to the table are not seen by an existing
 * instance.
 */
using System;
using Galbenia.Web.Script;

namespace ElreRia.Vch
{
    /// <summary>
    /// 操作员在某类单据上能看到的字段；表OperatorBillAuthority中没有记录的字段可见
    /// </summary>
    public class OperatorBillAuthority
    {
        private IHashObject fields = new HashObject();

        public OperatorBillAuthority(string userId, string billType)
        {
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                dbHelper.AddParameter("@operatorid", userId);
                dbHelper.AddParameter("@billtype", billType);
                foreach (IHashObject row in dbHelper.Select("select fieldname, canshow from OperatorBillAuthority where operatorid=@operatorid and billtype=@billtype"))
                {
                    // Any nonzero canshow counts as visible. A second row with the same fieldname
                    // overwrites the first.
                    fields[Convert.ToString(row["fieldname"])] = Convert.ToInt32(row["canshow"]) != 0;
                }
            }
        }

        public bool CanShow(string field)
        {
            return fields.GetValue<bool>(field, true);
        }
    }
}
