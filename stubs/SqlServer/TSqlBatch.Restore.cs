// Part of the SQL Server replacement (stand-in, see ReplacementFactory.cs): SQL Server's RESTORE of a
// backup file, for the setup wizard. A backup here is a PostgreSQL script of the database's objects
// (the wizard's SysTools/A8_Data.bak, which its build makes from the scripts start-db.sh loads).
//   RESTORE FILELISTONLY FROM DISK = 'file'  the backup's files, named after the backup file:
//                                            LogicalName, PhysicalName, Type (D data, L log)
//   RESTORE DATABASE [db] FROM DISK = 'file' [WITH MOVE 'x' TO 'path', ..., REPLACE]
//                                            creates the database and runs the script in it; REPLACE
//                                            drops a database of that name first. PostgreSQL places
//                                            its own files, so MOVE has nothing to move.
// Names and files are literals or @parameters.
// Also IF cond BEGIN stmt END: the block runs when cond holds.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Npgsql;

namespace SqlServerReplacement
{
    internal sealed partial class TSqlBatch
    {
        private DataTable Restore(List<Token> statement)
        {
            string file = Value(statement[statement.FindIndex(t => t.Is("DISK")) + 2]);
            if (!File.Exists(file))
                throw new IOException("Cannot open backup device '" + file + "'. Operating system error 2.");
            if (statement[1].Is("FILELISTONLY"))
            {
                string name = Path.GetFileNameWithoutExtension(file.Substring(file.LastIndexOfAny(new[] { '/', '\\' }) + 1));
                DataTable files = new DataTable();
                files.Columns.Add("LogicalName");
                files.Columns.Add("PhysicalName");
                files.Columns.Add("Type");
                files.Rows.Add(name, name + ".mdf", "D");
                files.Rows.Add(name + "_log", name + "_log.ldf", "L");
                return files;
            }
            string database = "\"" + Value(statement[2]).Replace("\"", "\"\"") + "\"";
            if (statement.Any(t => t.Is("REPLACE")))
                Execute("DROP DATABASE IF EXISTS " + database + " WITH (FORCE)", new NpgsqlParameter[0]);
            Execute("CREATE DATABASE " + database + " TEMPLATE template0 ENCODING 'UTF8'", new NpgsqlParameter[0]);
            using (NpgsqlConnection restored = connection.CloneWith(new NpgsqlConnectionStringBuilder(connection.ConnectionString) { Database = Value(statement[2]) }.ConnectionString))
            {
                restored.Open();
                using (NpgsqlCommand command = new NpgsqlCommand(File.ReadAllText(file), restored))
                    command.ExecuteNonQuery();
            }
            return null;
        }

        /// <summary>A literal, a [name] or an @parameter's value.</summary>
        private string Value(Token token)
        {
            if (token.Kind == Kind.Text)
                return token.Text.Substring(token.Text.IndexOf('\'') + 1).TrimEnd('\'').Replace("''", "'");
            if (token.Kind == Kind.Quoted)
                return token.Text.Substring(1, token.Text.Length - 2);
            if (!token.Text.StartsWith("@"))
                return token.Text;
            object value;
            if (!variables.TryGetValue(token.Text.Substring(1), out value))
                value = parameters.Cast<NpgsqlParameter>().Last(p => string.Equals(p.ParameterName.TrimStart('@'), token.Text.Substring(1), StringComparison.OrdinalIgnoreCase)).Value;
            return Convert.ToString(value);
        }

        /// <summary>The statements between BEGIN and the last END of IF cond BEGIN ... END; null without BEGIN.</summary>
        private static string Block(List<Token> statement)
        {
            int begin = statement.FindIndex(t => t.Is("BEGIN"));
            int end = statement.FindLastIndex(t => t.Is("END"));
            return begin < 0 ? null : string.Concat(statement.Skip(begin + 1).Take(end - begin - 1).Select(t => t.Text));
        }
    }
}
