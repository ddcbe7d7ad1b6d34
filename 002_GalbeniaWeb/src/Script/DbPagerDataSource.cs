/*
 * Server side of a paged grid. A subclass implements DoQuery against a DbHelper built from the
 * stored connection string, and QueryData runs it once and caches the table. ToClient packs the
 * summary values, a copy of the rows and, for sources that also implement IPagerDataColumnExpand,
 * the expanded-column description into one hash. SummaryItemCollection turns configured entries
 * into column sums or fixed values over the query result.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// 表格的数据源：页面把它放入Context，PageHandler返回{"summary":合计,"columns":扩展列,"rows":QueryData的行}
    /// </summary>
    [Serializable]
    public abstract class DbPagerDataSource
    {
        private readonly string connStr;
        /// <summary>
        /// Not serialized, so after deserialization the first QueryData read runs the query again.
        /// </summary>
        [NonSerialized]
        private DataTable queryData;

        /// <summary>
        /// 查询参数
        /// </summary>
        protected IHashObject queryParams = new HashObject();

        protected DbPagerDataSource(string connStr)
        {
            this.connStr = connStr;
        }

        /// <summary>
        /// 用于报表（打印全部）
        /// </summary>
        public bool IsReporting { get; set; }

        protected abstract DataTable DoQuery(DbHelper dbHelper);

        public virtual void AddSummaryItems(SummaryItemCollection items)
        {
        }

        /// <summary>
        /// 查询结果，第一次读取时调用DoQuery
        /// </summary>
        public DataTable QueryData
        {
            get
            {
                if (queryData == null)
                {
                    // The helper and its connection are disposed right after DoQuery, so DoQuery
                    // has to return a table already loaded into memory. If DoQuery returns null,
                    // every read of QueryData queries again.
                    using (DbHelper dbHelper = new DbHelper(connStr))
                    {
                        queryData = DoQuery(dbHelper);
                    }
                }
                return queryData;
            }
        }

        internal IHashObject ToClient()
        {
            HashObject result = new HashObject();
            SummaryItemCollection items = new SummaryItemCollection();
            AddSummaryItems(items);
            // Sums are taken over every row of QueryData.
            result["summary"] = items.GetValues(QueryData);
            // ExpandColumn may change QueryData (remove the columns it does not expand): the rows are taken before it
            result["rows"] = QueryData.Copy();
            // The as cast gives null for sources without the interface, and the result then has no
            // columns entry.
            IPagerDataColumnExpand expand = this as IPagerDataColumnExpand;
            if (expand != null)
            {
                ColumnExpandInfo info = new ColumnExpandInfo();
                expand.ExpandColumn(info);
                result["columns"] = info;
            }
            return result;
        }
    }

    public enum SummaryKind
    {
        /// <summary>
        /// 列的合计
        /// </summary>
        Sum,
        /// <summary>
        /// 不合计
        /// </summary>
        None
    }

    /// <summary>
    /// 表格的合计项：列名→合计方式或固定值
    /// </summary>
    public class SummaryItemCollection
    {
        private readonly List<KeyValuePair<string, object>> items = new List<KeyValuePair<string, object>>();

        public void Add(string name)
        {
            // A name added without a kind is summed.
            Add(name, SummaryKind.Sum);
        }

        public void Add(string name, SummaryKind kind)
        {
            items.Add(new KeyValuePair<string, object>(name, kind));
        }

        /// <summary>
        /// 固定的合计值
        /// </summary>
        public void Add(string name, object value)
        {
            // A fixed value that is itself a SummaryKind is treated as a kind by GetValues.
            items.Add(new KeyValuePair<string, object>(name, value));
        }

        internal IHashObject GetValues(DataTable table)
        {
            HashObject values = new HashObject();
            foreach (KeyValuePair<string, object> item in items)
            {
                if (!(item.Value is SummaryKind))
                {
                    values[item.Key] = item.Value;
                }
                else if ((SummaryKind)item.Value == SummaryKind.Sum && table.Columns.Contains(item.Key))
                {
                    decimal sum = 0;
                    foreach (DataRow row in table.Rows)
                    {
                        // DBNull cells are skipped and all other values go through
                        // Convert.ToDecimal, e.g. 1, DBNull and 2.5 sum to 3.5; an empty table
                        // gives 0.
                        if (!(row[item.Key] is DBNull)) sum += Convert.ToDecimal(row[item.Key]);
                    }
                    values[item.Key] = sum;
                }
                else
                {
                    values[item.Key] = null;
                }
            }
            return values;
        }
    }

    /// <summary>
    /// 数据源按查询结果增加的列
    /// </summary>
    public interface IPagerDataColumnExpand
    {
        void ExpandColumn(ColumnExpandInfo info);
    }

    public class ColumnExpandInfo
    {
        public string Name { get; set; }
        /// <summary>
        /// Get-only, so ExpandColumn fills these lists rather than replacing them.
        /// </summary>
        public List<string> Captions { get; } = new List<string>();
        public List<string> DataFields { get; } = new List<string>();
    }

    /// <summary>
    /// 当前用户的界面设置
    /// </summary>
    public static class CurrUser
    {
        /// <summary>
        /// 表格每页行数
        /// </summary>
        public static int PagerPageSize
        {
            // A constant 20 rows per page.
            get { return 20; }
        }
    }
}
