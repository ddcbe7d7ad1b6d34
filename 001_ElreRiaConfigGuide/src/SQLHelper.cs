/*
 * Runs SQL against one database. The constructor builds the connection string once. Each Excute
 * call opens its own connection, binds the given parameters, runs the statement and disposes the
 * connection before returning. CreateParameter makes parameters from the same factory, so they
 * match the provider's commands.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace ElreRia.ConfigGuide
{
    /// <summary>
    /// 执行SQL语句。连接通过 DbProviderFactories 打开，提供程序由配置文件的 providerName 指定（未指定时为 System.Data.SqlClient）
    /// </summary>
    public class SQLHelper
    {
        /// <summary>
        /// 配置文件指定的提供程序
        /// </summary>
        public static DbProviderFactory Factory
        {
            // The app setting is read on each access of Factory; each SQLHelper reads it once, in
            // its constructor.
            get { return DbProviderFactories.GetFactory(ConfigurationManager.AppSettings["providerName"] ?? "System.Data.SqlClient"); }
        }

        private readonly DbProviderFactory factory;
        private readonly string connectionString;

        public SQLHelper(string server, string userName, string password, string database)
        {
            // Captured per instance, so every connection and parameter of this helper comes from
            // the same provider.
            factory = Factory;
            // A generic builder is used, so the string carries the key names Data Source, User ID,
            // Password and Initial Catalog whichever provider is configured.
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            // A null server, user or password becomes an empty value; a null database removes
            // Initial Catalog, because assigning null through the builder's indexer removes that
            // key.
            builder["Data Source"] = server ?? string.Empty;
            builder["User ID"] = userName ?? string.Empty;
            builder["Password"] = password ?? string.Empty;
            builder["Initial Catalog"] = database;
            connectionString = builder.ConnectionString;
        }

        private DbCommand CreateCommand(DbConnection conn, string sql, DbParameter[] parameters)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            // With no parameters, params yields an empty array and AddRange adds nothing.
            cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        public DbParameter CreateParameter(string name, object value)
        {
            DbParameter p = factory.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            return p;
        }

        public DataSet ExcuteDSSql(string sql, params DbParameter[] parameters)
        {
            using (DbConnection conn = factory.CreateConnection())
            {
                conn.ConnectionString = connectionString;
                conn.Open();
                DataSet ds = new DataSet();
                using (DbDataReader reader = CreateCommand(conn, sql, parameters).ExecuteReader())
                {
                    // 每个结果集一张表
                    while (!reader.IsClosed)
                    {
                        DataTable table = new DataTable();
                        table.Load(reader);
                        ds.Tables.Add(table);
                    }
                }
                // The DataSet stays usable after the connection is disposed because all its rows
                // were loaded first.
                return ds;
            }
        }

        public int ExcuteNonSql(string sql, params DbParameter[] parameters)
        {
            using (DbConnection conn = factory.CreateConnection())
            {
                conn.ConnectionString = connectionString;
                conn.Open();
                // Returns the provider's affected-row count.
                return CreateCommand(conn, sql, parameters).ExecuteNonQuery();
            }
        }
    }
}
