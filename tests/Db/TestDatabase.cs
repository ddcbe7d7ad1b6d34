using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using Galbenia.Web.Script;
using Npgsql;
using Xunit;

// The test classes share one database: they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    /// <summary>
    /// A8_Data through the SQL Server replacement, as App.config names it. Starts and loads the
    /// database with stubs/SqlServer/start-db.sh when it can't be reached.
    /// </summary>
    public static class TestDatabase
    {
        public static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["A8_Data"].ConnectionString;

        static TestDatabase()
        {
            try { using (DbHelper db = new DbHelper(ConnectionString, true)) { } }
            catch (Exception)
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(root, "stubs/SqlServer/start-db.sh"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
                Process.Start(new ProcessStartInfo("bash", "stubs/SqlServer/start-db.sh") { WorkingDirectory = root, UseShellExecute = false }).WaitForExit();
            }
        }

        public static DbHelper Open()
        {
            return new DbHelper(ConnectionString);
        }

        /// <summary>Runs plain PostgreSQL (test objects) past the replacement.</summary>
        public static void Create(string postgreSql)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection("Host=127.0.0.1;Database=A8_Data;Username=sa;Password=sa"))
            using (NpgsqlCommand command = new NpgsqlCommand(postgreSql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
