// SQL Server replacement (stand-in): an ADO.NET provider, invariant name "SqlServerReplacement",
// that stands in for SQL Server, which can't be had here. It hands every command on to PostgreSQL
// through Npgsql, so the given T-SQL and stored-procedure calls run unchanged.
//
// Connection string: SQL Server keywords, mapped to Npgsql: Data Source/Server (host[,port]),
// Initial Catalog/Database, User ID/UID, Password/PWD, Connect Timeout. Others are ignored.
// This machine: "Data Source=127.0.0.1;Initial Catalog=A8_Data;User ID=sa;Password=sa".
//
// SQL text: TSqlBatch rewrites the T-SQL forms the given SQL uses (see there); the batch's
// statements run one by one; tsql.sql beside this file adds what is easier on the server side
// (+ on strings, int = text comparisons).
//
// How to write a stored procedure for the replacement (the scripts in 003_ElreRia/db/ and
// 006_WmsTransfer/db/):
// - A procedure P is the PostgreSQL function p (lower case), called as
//   SELECT * FROM p(name => value, ...) with only the parameters the caller passed: each
//   @Name becomes the argument name (lower case, no @). Give an argument a DEFAULT where a
//   caller may leave it out. Values come untyped (as text), so PostgreSQL casts them to the
//   argument types: a bool arrives as '1'/'0', a date as 'yyyy-MM-dd HH:mm:ss.ffffff'.
// - A table-valued parameter (a DataTable) arrives as jsonb: an array of objects, one per row,
//   keyed by the lower-cased column names. Read it with
//   SELECT * FROM jsonb_to_recordset(p_arg) AS t(col1 int, col2 text, ...).
// - The function's rows are the procedure's result set (RETURNS TABLE(...) or SETOF).
// - Several result sets: return refcursors (RETURNS SETOF refcursor, or OUT columns of type
//   refcursor); each cursor, in order, is one result set.
// - OUTPUT parameter @x: declare it INOUT x type DEFAULT NULL; its value comes back from the
//   column x of the first row.
// - RETURN value: an OUT column named returnvalue (int); 0 when the function has none.
// - A procedure with nothing to return: RETURNS void.
// Columns of type refcursor, the returnvalue column and columns named like an OUTPUT parameter
// of the call are not part of the result set. The call runs in its own transaction when the
// caller has none. GetSchema("ProcedureParameters") lists a function's arguments as SQL Server
// does (PARAMETER_NAME with @, PARAMETER_MODE IN/INOUT/OUT, ORDINAL_POSITION).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerReplacement
{
    public sealed class ReplacementFactory : DbProviderFactory
    {
        public const string InvariantName = "SqlServerReplacement";
        public static readonly ReplacementFactory Instance = new ReplacementFactory();

        public override DbConnection CreateConnection() { return new ReplacementConnection(); }
        public override DbCommand CreateCommand() { return new ReplacementCommand(); }
        public override DbParameter CreateParameter() { return new NpgsqlParameter(); }
    }

    public sealed class ReplacementConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();
        private string connectionString = "";

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; Inner.ConnectionString = ToNpgsql(connectionString); }
        }

        /// <summary>SQL Server keywords to Npgsql's.</summary>
        internal static string ToNpgsql(string sqlServer)
        {
            DbConnectionStringBuilder source = new DbConnectionStringBuilder { ConnectionString = sqlServer };
            NpgsqlConnectionStringBuilder target = new NpgsqlConnectionStringBuilder();
            foreach (string key in source.Keys)
            {
                string value = Convert.ToString(source[key]);
                switch (key.ToLowerInvariant())
                {
                    case "data source": case "server": case "address": case "addr":
                        string[] hostPort = value.Replace("tcp:", "").Split(',');
                        target.Host = hostPort[0] == "." || hostPort[0] == "(local)" ? "127.0.0.1" : hostPort[0];
                        if (hostPort.Length > 1) target.Port = int.Parse(hostPort[1]);
                        break;
                    case "initial catalog": case "database": target.Database = value; break;
                    case "user id": case "uid": case "user": target.Username = value; break;
                    case "password": case "pwd": target.Password = value; break;
                    case "connect timeout": case "connection timeout": target.Timeout = int.Parse(value); break;
                }
            }
            return target.ConnectionString;
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new ReplacementCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            if (!string.Equals(collectionName, "ProcedureParameters", StringComparison.OrdinalIgnoreCase))
                return Inner.GetSchema(collectionName, restrictionValues);
            string name = restrictionValues != null && restrictionValues.Length > 2 ? restrictionValues[2] : null;
            using (NpgsqlCommand command = new NpgsqlCommand(@"select p.proname as specific_name, '@' || a.name as parameter_name,
  case coalesce(p.proargmodes[a.ord]::text, 'i') when 'b' then 'INOUT' when 'o' then 'OUT' else 'IN' end as parameter_mode,
  a.ord::int as ordinal_position
from pg_proc p cross join unnest(p.proargnames) with ordinality a(name, ord)
where p.proname = lower(@name) and coalesce(p.proargmodes[a.ord]::text, 'i') <> 't' and a.name <> 'returnvalue' order by a.ord", Inner))
            {
                command.Parameters.AddWithValue("name", TSqlBatch.ProcedureName(name ?? ""));
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    DataTable table = TSqlBatch.Load(reader);
                    table.TableName = "ProcedureParameters";
                    return table;
                }
            }
        }
    }

    public sealed class ReplacementCommand : DbCommand
    {
        private readonly NpgsqlCommand parameterHolder = new NpgsqlCommand();

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return parameterHolder.Parameters; } }
        protected override DbParameter CreateDbParameter() { return new NpgsqlParameter(); }
        public override void Cancel() { }
        public override void Prepare() { }

        public override int ExecuteNonQuery()
        {
            int affected;
            Run(out affected);
            return affected;
        }

        public override object ExecuteScalar()
        {
            int affected;
            List<DataTable> tables = Run(out affected);
            return tables.Count > 0 && tables[0].Rows.Count > 0 && tables[0].Columns.Count > 0 ? tables[0].Rows[0][0] : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            int affected;
            List<DataTable> tables = Run(out affected);
            if (tables.Count == 0) tables.Add(new DataTable());
            return new DataTableReader(tables.ToArray());
        }

        private List<DataTable> Run(out int affected)
        {
            ReplacementConnection connection = (ReplacementConnection)DbConnection;
            TSqlBatch batch = new TSqlBatch(connection.Inner, (NpgsqlTransaction)DbTransaction, CommandTimeout, parameterHolder.Parameters);
            List<DataTable> tables = CommandType == CommandType.StoredProcedure ? batch.RunProcedure(CommandText) : batch.Run(CommandText);
            affected = batch.Affected;
            return tables;
        }

        /// <summary>A value as PostgreSQL gets it: untyped text it casts by context, a DataTable as a json array.</summary>
        internal static NpgsqlParameter ToPostgreSql(string name, object value)
        {
            NpgsqlParameter parameter = new NpgsqlParameter(name, NpgsqlDbType.Unknown);
            if (value is byte[])
            {
                parameter.NpgsqlDbType = NpgsqlDbType.Bytea;
                parameter.Value = value;
            }
            else parameter.Value = value == null || value is DBNull ? (object)DBNull.Value : ToText(value);
            return parameter;
        }

        private static string ToText(object value)
        {
            if (value is bool) return (bool)value ? "1" : "0";
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture);
            if (value is Enum) return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
            DataTable table = value as DataTable;
            if (table == null) return Convert.ToString(value, CultureInfo.InvariantCulture);
            StringBuilder json = new StringBuilder("[");
            foreach (DataRow row in table.Rows)
            {
                json.Append(json.Length > 1 ? ",{" : "{");
                foreach (DataColumn column in table.Columns)
                {
                    if (column.Ordinal > 0) json.Append(',');
                    json.Append(Quote(column.ColumnName.ToLowerInvariant())).Append(':');
                    object cell = row[column];
                    if (cell is DBNull) json.Append("null");
                    else if (cell is bool) json.Append((bool)cell ? "true" : "false");
                    else if (cell is string || cell is DateTime || cell is Guid || cell is char) json.Append(Quote(ToText(cell)));
                    else json.Append(ToText(cell));
                }
                json.Append('}');
            }
            return json.Append(']').ToString();
        }

        private static string Quote(string text)
        {
            StringBuilder quoted = new StringBuilder("\"");
            foreach (char c in text)
            {
                if (c == '"' || c == '\\') quoted.Append('\\').Append(c);
                else if (c < ' ') quoted.AppendFormat("\\u{0:x4}", (int)c);
                else quoted.Append(c);
            }
            return quoted.Append('"').ToString();
        }
    }
}
