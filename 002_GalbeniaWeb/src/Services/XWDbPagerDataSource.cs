/*
 * Adds an abstract intermediate type over DbPagerDataSource that only passes the connection string
 * to the base constructor.
 */
using System;
using Galbenia.Web.Script;

namespace Galbenia.Web.Services
{
    /// <summary>
    /// DbPagerDataSource的另一个名称
    /// </summary>
    [Serializable]
    public abstract class XWDbPagerDataSource : DbPagerDataSource
    {
        protected XWDbPagerDataSource(string connStr) : base(connStr)
        {
        }
    }
}
