/*
 * Wraps one connection for a series of SQL statements and stored procedures. Callers queue
 * parameters with AddParameter. Each Execute* call then opens the connection if needed, builds a
 * command with those parameters, the current transaction and CommandTimeout, runs it, and empties
 * the queue whatever the outcome. Results come back as DataTables built by Read, as hash-object
 * lists, or as scalars or counts; output and return values are read from the parameter objects
 * after the command runs. Procedure helpers read declared parameters from the ProcedureParameters
 * schema to bind positional values or match hash keys.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// 数据库访问。连接由DbProviderFactories创建，提供程序取配置中与该连接字符串同一项的providerName，
    /// 未配置时为System.Data.SqlClient。参数在每次执行后清空。
    /// </summary>
    public class DbHelper : IDisposable
    {
        /// <summary>
        /// Creates both the connection and every parameter, so they always belong to the same
        /// provider.
        /// </summary>
        private readonly DbProviderFactory factory;
        private readonly DbConnection connection;
        /// <summary>
        /// Set by BeginTransaction and cleared on commit or rollback; every command executed while
        /// it is set runs inside it.
        /// </summary>
        private DbTransaction transaction;
        /// <summary>
        /// Parameters for the next command only; Execute empties this list in its finally block,
        /// even when the command fails.
        /// </summary>
        private readonly List<DbParameter> parameters = new List<DbParameter>();

        public DbHelper(string connectionString)
        {
            // When several configured entries have this exact connection string, the last one with
            // a provider name wins, because the loop does not stop at the first match.
            string provider = "System.Data.SqlClient";
            foreach (ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings)
            {
                if (settings.ConnectionString == connectionString && !string.IsNullOrEmpty(settings.ProviderName))
                    provider = settings.ProviderName;
            }
            factory = DbProviderFactories.GetFactory(provider);
            connection = factory.CreateConnection();
            connection.ConnectionString = connectionString;
        }

        /// <summary>
        /// open为true时立即打开连接
        /// </summary>
        public DbHelper(string connectionString, bool open) : this(connectionString)
        {
            if (open) connection.Open();
        }

        /// <summary>
        /// 命令超时（秒）
        /// </summary>
        public int CommandTimeout { get; set; } = 30;

        public bool HasBegunTransaction
        {
            get { return transaction != null; }
        }

        public void BeginTransaction()
        {
            // A transaction needs an open connection, so the connection is opened first if
            // necessary.
            if (connection.State != ConnectionState.Open) connection.Open();
            transaction = connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            // Without an active transaction, commit and rollback do nothing, so cleanup code can
            // call them unconditionally.
            if (transaction == null) return;
            transaction.Commit();
            // Clearing the field makes later commands run outside any transaction.
            transaction = null;
        }

        public void RollbackTransaction()
        {
            if (transaction == null) return;
            transaction.Rollback();
            transaction = null;
        }

        /// <summary>
        /// 参数名可带或不带@；值为null时传DBNull，DataTable作表值参数
        /// </summary>
        public void AddParameter(string name, object value)
        {
            AddParameter(name, value, ParameterDirection.Input);
        }

        public void AddOutputParameter(string name, object value)
        {
            AddParameter(name, value, ParameterDirection.Output);
        }

        private DbParameter AddParameter(string name, object value, ParameterDirection direction)
        {
            DbParameter parameter = factory.CreateParameter();
            parameter.ParameterName = name;
            // A null value is sent as SQL NULL through DBNull.Value.
            parameter.Value = value ?? DBNull.Value;
            parameter.Direction = direction;
            // A return-value parameter is typed Int32 to hold the RETURN code. A string parameter
            // in any other non-input direction gets Size -1, which SqlClient treats as unbounded,
            // so the returned text is not limited to the length of the value passed in.
            if (direction == ParameterDirection.ReturnValue) parameter.DbType = DbType.Int32;
            else if (direction != ParameterDirection.Input && value is string) parameter.Size = -1;
            parameters.Add(parameter);
            return parameter;
        }

        #region SQL语句

        public DataTable ExecuteSQL(string sql)
        {
            // Fill reads only the first result set; later sets are discarded when its reader is
            // disposed.
            return Execute(sql, CommandType.Text, Fill);
        }

        public IHashObjectList Select(string sql)
        {
            return ToList(ExecuteSQL(sql));
        }

        /// <summary>
        /// 第一行；没有行时为null
        /// </summary>
        public IHashObject SelectFirstRow(string sql)
        {
            IHashObjectList list = Select(sql);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 第一行；没有行时为null
        /// </summary>
        public DataRow ExecuteFirstRowSQL(string sql)
        {
            DataTable table = ExecuteSQL(sql);
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        public object ExecuteScalerSQL(string sql)
        {
            // Pending parameters are applied to this text command as well.
            return Execute(sql, CommandType.Text, command => command.ExecuteScalar());
        }

        /// <summary>
        /// 第一行第一列转为int；没有值时为0
        /// </summary>
        public int ExecuteIntSQL(string sql)
        {
            object value = ExecuteScalerSQL(sql);
            // Convert.ToInt32 rounds non-integers to the nearest integer with ties going to even,
            // e.g. 3.6 gives 4 and 2.5 gives 2.
            return value == null || value is DBNull ? 0 : Convert.ToInt32(value);
        }

        public int ExecuteNonQuerySQL(string sql)
        {
            return Execute(sql, CommandType.Text, command => command.ExecuteNonQuery());
        }

        #endregion

        #region 存储过程

        /// <summary>
        /// values依次对应存储过程的输入参数；不传时使用已添加的参数
        /// </summary>
        public DataTable ExecuteProcedure(string procName, params object[] values)
        {
            if (values.Length > 0)
            {
                // Declared parameters are sorted by ORDINAL_POSITION with OUT ones removed, so
                // values[i] binds to the i-th IN or INOUT parameter, and INOUT ones are bound as
                // plain input. E.g. for (@a IN, @b OUT, @c IN), the values (1, 2) bind @a=1 and
                // @c=2. More values than such parameters throws ArgumentOutOfRangeException from
                // the list indexer.
                List<DataRow> declared = DeclaredParameters(procName).Where(row => row["PARAMETER_MODE"].ToString() != "OUT").ToList();
                for (int i = 0; i < values.Length; i++)
                    AddParameter(declared[i]["PARAMETER_NAME"].ToString(), values[i]);
            }
            return Execute(procName, CommandType.StoredProcedure, Fill);
        }

        /// <summary>
        /// 以pars中与存储过程参数同名（不区分大小写）的值调用
        /// </summary>
        public DataTable ExecuteProcedure(string procName, IHashObject pars)
        {
            // AddParameters queues the matched parameters, then the params overload runs with no
            // values and so uses that queue as it stands.
            AddParameters(procName, pars);
            return ExecuteProcedure(procName);
        }

        /// <summary>
        /// 返回存储过程的全部结果集
        /// </summary>
        public DataTable[] ExecuteProcedureEx(string procName, IHashObject pars)
        {
            AddParameters(procName, pars);
            return Execute(procName, CommandType.StoredProcedure, command =>
            {
                List<DataTable> tables = new List<DataTable>();
                using (DbDataReader reader = command.ExecuteReader())
                {
                    // The do-while reads the current result set before asking for the next, so a
                    // procedure that returns no result set still yields one table, with no
                    // columns.
                    do tables.Add(Read(reader)); while (reader.NextResult());
                }
                return tables.ToArray();
            });
        }

        public IHashObjectList ProcedureSelect(string procName)
        {
            return ToList(ExecuteProcedure(procName));
        }

        public int ExecuteNonQueryProcedure(string procName)
        {
            return Execute(procName, CommandType.StoredProcedure, command => command.ExecuteNonQuery());
        }

        public object ExecuteScalerProcedure(string procName)
        {
            return Execute(procName, CommandType.StoredProcedure, command => command.ExecuteScalar());
        }

        /// <summary>
        /// 存储过程的RETURN值
        /// </summary>
        public int ExecuteReturnValueProcedure(string procName)
        {
            // The return parameter joins the queue. Execute clears the list but not the object, so
            // its Value can still be read afterwards.
            DbParameter returnValue = AddParameter("@RETURN_VALUE", null, ParameterDirection.ReturnValue);
            Execute(procName, CommandType.StoredProcedure, command => command.ExecuteNonQuery());
            return Convert.ToInt32(returnValue.Value);
        }

        public int ExecuteReturnValueProcedure(string procName, IHashObject pars)
        {
            AddParameters(procName, pars);
            return ExecuteReturnValueProcedure(procName);
        }

        /// <summary>
        /// 输出参数的值，键为添加时的参数名
        /// </summary>
        public IHashObject ExecuteOutputParameterProcedure(string procName)
        {
            // Snapshots the queued Output and InputOutput parameters before Execute empties the
            // queue; those same objects receive the values when the command runs.
            List<DbParameter> outputs = Outputs();
            Execute(procName, CommandType.StoredProcedure, command => command.ExecuteNonQuery());
            return ToHashObject(outputs, null);
        }

        /// <summary>
        /// 以pars调用，返回结果集；输出参数的值写入outputs（键为pars中的键）
        /// </summary>
        public DataTable ExecuteOutputParameterProcedure(string procName, ref IHashObject outputs, IHashObject pars)
        {
            AddParameters(procName, pars);
            // The output parameters come from AddParameters, which names each one by its matching
            // pars key, or by the declared name without @ when no key matched.
            List<DbParameter> parameterList = Outputs();
            DataTable table = Execute(procName, CommandType.StoredProcedure, Fill);
            // Passing the caller's outputs object as target writes the values into it; a null
            // outputs gets a new hash.
            outputs = ToHashObject(parameterList, outputs);
            return table;
        }

        /// <summary>
        /// 返回RETURN值，输出参数的值放入outputs（键为添加时的参数名）
        /// </summary>
        public int ExecuteOutputParameterProcedureAndReturnValue(string procName, out IHashObject outputs)
        {
            // Only output parameters queued before this call are collected; the return parameter
            // is added after them and is not part of this list.
            List<DbParameter> parameterList = Outputs();
            int returnValue = ExecuteReturnValueProcedure(procName);
            outputs = ToHashObject(parameterList, null);
            return returnValue;
        }

        /// <summary>
        /// 按存储过程声明的参数从pars取值：输入参数只传pars中有的，输出参数都传
        /// </summary>
        private void AddParameters(string procName, IHashObject pars)
        {
            // Each declared name is matched against the keys of pars with any leading @ removed
            // and case ignored, e.g. key "userId" matches @UserID, and the parameter is named by
            // the key. An OUT or INOUT parameter with no matching key is added anyway, under its
            // declared name without @ and with a DBNull value.
            foreach (DataRow row in DeclaredParameters(procName))
            {
                string name = row["PARAMETER_NAME"].ToString().TrimStart('@');
                string mode = row["PARAMETER_MODE"].ToString();
                // When several keys match, the first in pars.Keys order is used.
                string key = pars.Keys.FirstOrDefault(k => string.Equals(k.TrimStart('@'), name, StringComparison.OrdinalIgnoreCase));
                if (mode == "IN" && key != null)
                    AddParameter(key, pars[key]);
                else if (mode != "IN")
                    AddParameter(key ?? name, key == null ? null : pars[key], mode == "OUT" ? ParameterDirection.Output : ParameterDirection.InputOutput);
            }
        }

        private IEnumerable<DataRow> DeclaredParameters(string procName)
        {
            // GetSchema needs an open connection. The restriction array sets only the third slot,
            // the procedure name, and rows are sorted by ORDINAL_POSITION so binding follows
            // declaration order.
            if (connection.State != ConnectionState.Open) connection.Open();
            return connection.GetSchema("ProcedureParameters", new string[] { null, null, procName, null }).Rows.Cast<DataRow>()
                .OrderBy(row => Convert.ToInt32(row["ORDINAL_POSITION"]));
        }

        private List<DbParameter> Outputs()
        {
            // InputOutput parameters count as outputs, so their returned values also appear in the
            // output hash.
            return parameters.Where(p => p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.InputOutput).ToList();
        }

        #endregion

        /// <summary>
        /// Runs the prepared command through run. Clearing command.Parameters after success
        /// detaches the parameter objects from the command. The finally block empties the pending
        /// list even when opening or running throws, so a failed call does not carry its parameters
        /// into the next one.
        /// </summary>
        private T Execute<T>(string text, CommandType commandType, Func<DbCommand, T> run)
        {
            try
            {
                if (connection.State != ConnectionState.Open) connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = text;
                    command.CommandType = commandType;
                    command.CommandTimeout = CommandTimeout;
                    // Null when no transaction is active, so the command then runs outside one.
                    command.Transaction = transaction;
                    command.Parameters.AddRange(parameters.ToArray());
                    T result = run(command);
                    command.Parameters.Clear();
                    return result;
                }
            }
            finally
            {
                parameters.Clear();
            }
        }

        private static DataTable Fill(DbCommand command)
        {
            using (DbDataReader reader = command.ExecuteReader())
            {
                return Read(reader);
            }
        }

        private static DataTable Read(DbDataReader reader)
        {
            DataTable table = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string name = reader.GetName(i);
                // Duplicate column names get numeric suffixes: for three columns named Qty, the
                // second finds Qty taken and becomes Qty1, and the third skips Qty and Qty1 and
                // becomes Qty2.
                for (int n = 1; table.Columns.Contains(name); n++) name = reader.GetName(i) + n;
                table.Columns.Add(name, reader.GetFieldType(i));
            }
            while (reader.Read())
            {
                object[] values = new object[reader.FieldCount];
                // GetValues puts DBNull for SQL NULLs, and the array becomes one row in column
                // order.
                reader.GetValues(values);
                table.Rows.Add(values);
            }
            return table;
        }

        private static IHashObjectList ToList(DataTable table)
        {
            HashObjectList list = new HashObjectList();
            foreach (DataRow row in table.Rows)
            {
                HashObject item = new HashObject();
                foreach (DataColumn column in table.Columns)
                    item[column.ColumnName] = row.IsNull(column) ? null : row[column];
                list.Add(item);
            }
            return list;
        }

        private static IHashObject ToHashObject(List<DbParameter> outputs, IHashObject target)
        {
            IHashObject result = target ?? new HashObject();
            foreach (DbParameter parameter in outputs)
                result[parameter.ParameterName] = parameter.Value;
            return result;
        }

        public void Dispose()
        {
            // A transaction still open at this point is disposed without a commit.
            if (transaction != null) transaction.Dispose();
            transaction = null;
            connection.Dispose();
        }
    }
}
