// Stand-in for Microsoft.SqlServer.Management.Smo / .Common (SQL Server Management Objects), which run only
// against SQL Server. It works over the SQL Server replacement (stubs/SqlServer), whose connections it opens:
// SQL Server's databases, tables and procedures are PostgreSQL's databases, tables and functions there. Only the
// members the setup wizard calls.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using SqlServerReplacement;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        public ServerConnection(string serverInstance, string userName, string password)
        {
            ServerInstance = serverInstance;
            Login = userName;
            Password = password;
        }

        public string ServerInstance { get; private set; }
        public string Login { get; private set; }
        public string Password { get; private set; }

        /// <summary>Runs the SQL on the named database and reads the first column of each row.</summary>
        internal List<string> Query(string database, string sql, params object[] values)
        {
            var result = new List<string>();
            using (DbConnection conn = Open(database))
            using (DbCommand cmd = Command(conn, sql, values))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                    result.Add(Convert.ToString(reader[0]));
            }
            return result;
        }

        internal void Execute(string database, string sql, params object[] values)
        {
            using (DbConnection conn = Open(database))
            using (DbCommand cmd = Command(conn, sql, values))
            {
                cmd.ExecuteNonQuery();
            }
        }

        private static DbCommand Command(DbConnection conn, string sql, object[] values)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = values[i];
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        private DbConnection Open(string database)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder["Data Source"] = ServerInstance;
            builder["User ID"] = Login;
            builder["Password"] = Password;
            builder["Initial Catalog"] = database;
            DbConnection conn = ReplacementFactory.Instance.CreateConnection();
            conn.ConnectionString = builder.ConnectionString;
            conn.Open();
            return conn;
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    using Microsoft.SqlServer.Management.Common;

    public enum AttachOptions { None }

    public class Server
    {
        private readonly ServerConnection connection;

        public Server(ServerConnection serverConnection)
        {
            connection = serverConnection;
        }

        public DatabaseCollection Databases
        {
            get
            {
                // This stub builds the list from a fresh query on every read and leaves out
                // template databases. SMO fills Server.Databases once and keeps it until Refresh
                // is called.
                var databases = new DatabaseCollection();
                foreach (string name in connection.Query("master", "SELECT datname FROM pg_database WHERE NOT datistemplate ORDER BY datname"))
                    databases.Add(new Database(connection, name));
                return databases;
            }
        }

        /// <summary>Ends the database's open connections and drops it.</summary>
        public void KillDatabase(string database)
        {
            connection.Execute("master", "DROP DATABASE \"" + database.Replace("\"", "\"\"") + "\" WITH (FORCE)");
        }

        /// <summary>There are no .mdf/.ldf files here to attach.</summary>
        public void AttachDatabase(string name, StringCollection files, AttachOptions attachOptions)
        {
            // This stub always throws. SMO's Server.AttachDatabase attaches the database from the
            // given data and log files.
            throw new NotSupportedException("AttachDatabase: there are no SQL Server data files here; restore the backup instead.");
        }
    }

    public class DatabaseCollection : List<Database>
    {
        public Database this[string name]
        {
            get { return Find(d => d.Name == name); }
        }
    }

    public class Database
    {
        private readonly ServerConnection connection;

        internal Database(ServerConnection connection, string name)
        {
            this.connection = connection;
            Name = name;
        }

        public string Name { get; private set; }

        public TableCollection Tables
        {
            get { return new TableCollection(connection, Name); }
        }

        public StoredProcedureCollection StoredProcedures
        {
            get { return new StoredProcedureCollection(connection, Name); }
        }
    }

    public class TableCollection
    {
        private readonly ServerConnection connection;
        private readonly string database;

        internal TableCollection(ServerConnection connection, string database)
        {
            this.connection = connection;
            this.database = database;
        }

        /// <summary>The table of that name (case-insensitive, as SQL Server's default collation), or null.</summary>
        public Table this[string name]
        {
            get
            {
                // This stub searches only the public schema. SMO's Tables[name] looks the table up
                // in the database's default schema, normally dbo.
                List<string> found = connection.Query(database, "SELECT table_name FROM information_schema.tables WHERE table_schema = 'public' AND lower(table_name) = lower(@p0)", name);
                return found.Count == 0 ? null : new Table(found[0]);
            }
        }
    }

    public class Table
    {
        internal Table(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class StoredProcedureCollection
    {
        private readonly ServerConnection connection;
        private readonly string database;

        internal StoredProcedureCollection(ServerConnection connection, string database)
        {
            this.connection = connection;
            this.database = database;
        }

        /// <summary>The procedure (a PostgreSQL function or procedure) of that name, or null.</summary>
        public StoredProcedure this[string name]
        {
            get
            {
                List<string> found = connection.Query(database, "SELECT p.oid::regprocedure::text FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace WHERE n.nspname = 'public' AND lower(p.proname) = lower(@p0)", name);
                return found.Count == 0 ? null : new StoredProcedure(connection, database, found);
            }
        }
    }

    public class StoredProcedure
    {
        private readonly ServerConnection connection;
        private readonly string database;
        private readonly List<string> signatures;

        internal StoredProcedure(ServerConnection connection, string database, List<string> signatures)
        {
            this.connection = connection;
            this.database = database;
            this.signatures = signatures;
        }

        /// <summary>Drops the procedure (every overload of the name).</summary>
        public void Drop()
        {
            foreach (string signature in signatures)
                connection.Execute(database, "DROP ROUTINE " + signature);
        }
    }
}
