// Part of the SQL Server replacement (stand-in, see ReplacementFactory.cs): runs one T-SQL batch
// or one stored-procedure call on PostgreSQL.
// A batch is split into statements (at ';' or where a new statement begins), which run one by one:
// DECLARE @v and SET @v = expr keep the variable here; IF cond stmt [ELSE stmt] is decided here
// (one statement per branch, or IF cond BEGIN ... END; RESTORE: see TSqlBatch.Restore.cs).
// Each other statement is rewritten: dbo. dropped, [x] -> x,
// N'..' -> '..', ISNULL -> COALESCE, SCOPE_IDENTITY()/@@IDENTITY -> lastval(),
// VARCHAR(MAX) -> text, NVARCHAR -> varchar, DATETIME -> timestamp, SELECT TOP n -> LIMIT n,
// SELECT alias = expr -> expr AS alias, AS 'x' -> AS "x", DELETE t WHERE -> DELETE FROM t WHERE,
// @Name -> @name (parameters match without regard to case).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerReplacement
{
    internal sealed partial class TSqlBatch
    {
        private enum Kind { Word, Text, Quoted, Punct, Space }

        private sealed class Token
        {
            public Kind Kind;
            public string Text;
            public Token(Kind kind, string text) { Kind = kind; Text = text; }
            public string Upper { get { return Kind == Kind.Word ? Text.ToUpperInvariant() : ""; } }
            public bool Is(string text) { return Kind != Kind.Text && Kind != Kind.Quoted && string.Equals(Text, text, StringComparison.OrdinalIgnoreCase); }
        }

        private static readonly HashSet<string> StatementStarts = new HashSet<string> { "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE" };
        private static readonly HashSet<string> SelectListEnds = new HashSet<string> { "FROM", "INTO", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT" };

        private readonly NpgsqlConnection connection;
        private NpgsqlTransaction transaction;
        private readonly int timeout;
        private readonly NpgsqlParameterCollection parameters;
        private readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public int Affected;

        public TSqlBatch(NpgsqlConnection connection, NpgsqlTransaction transaction, int timeout, NpgsqlParameterCollection parameters)
        {
            this.connection = connection;
            this.transaction = transaction;
            this.timeout = timeout;
            this.parameters = parameters;
        }

        public static string ProcedureName(string name)
        {
            name = name.Replace("[", "").Replace("]", "");
            if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name.Substring(4);
            return name.ToLowerInvariant();
        }

        public List<DataTable> Run(string sql)
        {
            List<DataTable> tables = new List<DataTable>();
            List<List<Token>> statements = Split(Tokenize(sql));
            bool skipElse = false;
            for (int i = 0; i < statements.Count; i++)
            {
                List<Token> statement = statements[i].Where(t => t.Kind != Kind.Space).ToList();
                switch (statement[0].Upper)
                {
                    case "IF":
                        string block = Block(statements[i]);
                        List<Token> test = Tokenize("SELECT CASE WHEN ");
                        test.AddRange(statements[i].SkipWhile(t => !t.Is("IF")).Skip(1).TakeWhile(t => block == null || !t.Is("BEGIN")));
                        test.AddRange(Tokenize(" THEN 1 ELSE 0 END"));
                        skipElse = Convert.ToInt32(Query(test)?.Rows[0][0]) == 1;
                        if (block != null && skipElse) tables.AddRange(Run(block));
                        else if (block == null && !skipElse) i++;
                        break;
                    case "RESTORE":
                        DataTable restored = Restore(statement);
                        if (restored != null) tables.Add(restored);
                        break;
                    case "ELSE":
                        if (skipElse) i++;
                        break;
                    // Every declared variable starts as null here. The type and any = initializer
                    // are passed over, so DECLARE @v int = 5 leaves @v null, while SQL Server sets
                    // it to 5. Only a later SET gives it a value.
                    case "DECLARE":
                        for (int k = 1; k < statement.Count; k++)
                            if (statement[k].Text.StartsWith("@") && (statement[k - 1].Is("DECLARE") || statement[k - 1].Is(",")))
                                variables[statement[k].Text.Substring(1)] = DBNull.Value;
                        break;
                    // Only SET @v = expr has an effect here, with expr run on PostgreSQL as a
                    // SELECT. Any other SET, such as SET NOCOUNT ON, is skipped and changes
                    // nothing, unlike SQL Server.
                    case "SET":
                        if (statement.Count > 3 && statement[1].Text.StartsWith("@") && statement[2].Is("="))
                        {
                            List<Token> value = Tokenize("SELECT ");
                            value.AddRange(statements[i].SkipWhile(t => !t.Is("=")).Skip(1));
                            variables[statement[1].Text.Substring(1)] = Query(value).Rows[0][0];
                        }
                        break;
                    default:
                        DataTable table = Query(statements[i]);
                        if (table != null) tables.Add(table);
                        break;
                }
            }
            return tables;
        }

        public List<DataTable> RunProcedure(string name)
        {
            StringBuilder call = new StringBuilder("SELECT * FROM ").Append(ProcedureName(name)).Append('(');
            List<NpgsqlParameter> values = new List<NpgsqlParameter>();
            foreach (NpgsqlParameter parameter in parameters)
            {
                if (parameter.Direction != ParameterDirection.Input && parameter.Direction != ParameterDirection.InputOutput) continue;
                call.Append(values.Count > 0 ? ", " : "").Append('"').Append(parameter.ParameterName.TrimStart('@').ToLowerInvariant())
                    .Append("\" => @p").Append(values.Count);
                values.Add(ReplacementCommand.ToPostgreSql("p" + values.Count, parameter.Value));
            }
            // The call runs in one transaction when the caller has none, so an error rolls back
            // everything the procedure did. SQL Server without a transaction keeps the work of the
            // statements that had finished.
            bool own = transaction == null;
            if (own) transaction = connection.BeginTransaction();
            try
            {
                List<DataTable> tables = new List<DataTable>();
                DataTable result = Execute(call.Append(')').ToString(), values);
                foreach (DataColumn column in result.Columns.Cast<DataColumn>().ToList())
                {
                    if ((string)column.ExtendedProperties["type"] == "refcursor")
                        foreach (DataRow row in result.Rows)
                            tables.Add(Execute("FETCH ALL FROM \"" + row[column].ToString().Replace("\"", "\"\"") + "\"", values.Take(0)));
                    if ((string)column.ExtendedProperties["type"] == "refcursor" || (string)column.ExtendedProperties["type"] == "void")
                        result.Columns.Remove(column);
                }
                foreach (NpgsqlParameter parameter in parameters)
                {
                    if (parameter.Direction == ParameterDirection.Input) continue;
                    string column = parameter.Direction == ParameterDirection.ReturnValue ? "returnvalue" : parameter.ParameterName.TrimStart('@');
                    if (result.Columns.Contains(column))
                    {
                        parameter.Value = result.Rows.Count > 0 ? result.Rows[0][column] : DBNull.Value;
                        result.Columns.Remove(column);
                    }
                    else if (parameter.Direction == ParameterDirection.ReturnValue)
                        parameter.Value = 0;
                }
                if (result.Columns.Count > 0) tables.Insert(0, result);
                if (own) transaction.Commit();
                // A procedure call always reports -1 rows affected here.
                // SqlCommand.ExecuteNonQuery instead reports the rows its INSERT, UPDATE and
                // DELETE statements changed, unless NOCOUNT is on.
                Affected = -1;
                return tables;
            }
            catch
            {
                if (own) transaction.Rollback();
                throw;
            }
        }

        /// <summary>Rewrites and runs one statement; its rows, or null when it returns none.</summary>
        private DataTable Query(List<Token> statement)
        {
            List<string> names = new List<string>();
            string text = Rewrite(statement, names);
            List<NpgsqlParameter> values = new List<NpgsqlParameter>();
            foreach (string name in names.Distinct())
            {
                object value;
                if (!variables.TryGetValue(name, out value))
                {
                    NpgsqlParameter parameter = parameters.Cast<NpgsqlParameter>().LastOrDefault(p => string.Equals(p.ParameterName.TrimStart('@'), name, StringComparison.OrdinalIgnoreCase));
                    // SQL Server reports an undeclared variable as a SqlException with this
                    // message. Here it is an ArgumentException.
                    if (parameter == null) throw new ArgumentException("Must declare the scalar variable \"@" + name + "\".");
                    value = parameter.Value;
                }
                values.Add(ReplacementCommand.ToPostgreSql(name, value));
            }
            return Execute(text, values);
        }

        private DataTable Execute(string text, IEnumerable<NpgsqlParameter> values)
        {
            using (NpgsqlCommand command = new NpgsqlCommand(text, connection, transaction) { CommandTimeout = timeout })
            {
                command.Parameters.AddRange(values.ToArray());
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.FieldCount > 0) return Load(reader);
                    // Only statements without result columns add to the count, and the total
                    // starts at 0. So ExecuteNonQuery on a batch made only of SELECTs gives 0
                    // here, where SqlCommand gives -1.
                    Affected += Math.Max(reader.RecordsAffected, 0);
                    return null;
                }
            }
        }

        internal static DataTable Load(DbDataReader reader)
        {
            DataTable table = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string name = reader.GetName(i);
                // A repeated column name gets a number appended (id, id1, id2), because a
                // DataTable needs unique names. SqlDataReader gives the repeated name unchanged.
                for (int n = 1; table.Columns.Contains(name); n++) name = reader.GetName(i) + n;
                Type type = reader.GetFieldType(i);
                table.Columns.Add(name, type == typeof(DBNull) ? typeof(object) : type).ExtendedProperties["type"] = reader.GetDataTypeName(i);
            }
            while (reader.Read())
            {
                object[] values = new object[reader.FieldCount];
                reader.GetValues(values);
                table.Rows.Add(values);
            }
            return table;
        }

        private static List<Token> Tokenize(string sql)
        {
            List<Token> tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                int start = i;
                char c = sql[i];
                Kind kind;
                if (char.IsWhiteSpace(c)) { while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++; kind = Kind.Space; }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { while (i < sql.Length && sql[i] != '\n') i++; kind = Kind.Space; }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { i = sql.IndexOf("*/", i + 2); i = i < 0 ? sql.Length : i + 2; kind = Kind.Space; }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\''))
                {
                    i = sql.IndexOf('\'', i) + 1;
                    while (i < sql.Length && (sql[i] != '\'' || (i + 1 < sql.Length && sql[i + 1] == '\'' && ++i > 0))) i++;
                    i = Math.Min(i + 1, sql.Length);
                    kind = Kind.Text;
                }
                else if (c == '[' || c == '"') { i = sql.IndexOf(c == '[' ? ']' : '"', i + 1); i = i < 0 ? sql.Length : i + 1; kind = Kind.Quoted; }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    kind = Kind.Word;
                }
                else
                {
                    i += i + 1 < sql.Length && new[] { "<>", "<=", ">=", "!=", "::", "||" }.Contains(sql.Substring(i, 2)) ? 2 : 1;
                    kind = Kind.Punct;
                }
                tokens.Add(new Token(kind, sql.Substring(start, i - start)));
            }
            return tokens;
        }

        /// <summary>Splits a batch at ';' and where a new statement begins outside brackets and CASE.</summary>
        private static List<List<Token>> Split(List<Token> tokens)
        {
            List<List<Token>> statements = new List<List<Token>>();
            List<Token> current = new List<Token>();
            string head = null, previous = null;
            int depth = 0, cases = 0;
            bool sawClause = false;
            foreach (Token token in tokens)
            {
                if (token.Is("(")) depth++;
                if (token.Is(")")) depth--;
                if (token.Is("CASE")) cases++;
                if (token.Is("END") && cases > 0) cases--;
                bool starts = depth == 0 && cases == 0 && StatementStarts.Contains(token.Upper)
                    && !(token.Upper == "SELECT" && ((head == "INSERT" && !sawClause) || previous == "UNION" || previous == "ALL" || previous == "EXCEPT" || previous == "INTERSECT"))
                    && !(token.Upper == "SET" && head == "UPDATE" && !sawClause);
                if ((depth == 0 && token.Is(";")) || (starts && head != null))
                {
                    if (head != null) statements.Add(current);
                    current = new List<Token>();
                    head = null;
                    sawClause = false;
                    if (token.Is(";")) continue;
                }
                if (token.Kind == Kind.Space) { current.Add(token); continue; }
                if (head == null) head = token.Upper;
                if (token.Upper == "SET" || token.Upper == "VALUES") sawClause = true;
                previous = token.Upper;
                current.Add(token);
            }
            if (head != null) statements.Add(current);
            return statements;
        }

        private static string Rewrite(List<Token> statement, List<string> names)
        {
            List<Token> t = statement.Select(x => new Token(x.Kind, x.Text)).ToList();
            for (int i = 0; i < t.Count; i++)
            {
                Token token = t[i];
                int next = NextSignificant(t, i);
                if (token.Kind == Kind.Quoted && token.Text[0] == '[')
                {
                    string name = token.Text.Trim('[', ']');
                    bool plain = Regex.IsMatch(name, "^[A-Za-z_][A-Za-z0-9_]*$");
                    t[i] = token = new Token(plain ? Kind.Word : Kind.Quoted, plain ? name : "\"" + name.ToLowerInvariant() + "\"");
                }
                if (token.Is("dbo") && next < t.Count && t[next].Is("."))
                {
                    t.RemoveRange(i, next - i + 1);
                    i--;
                    continue;
                }
                if (token.Kind == Kind.Text && token.Text[0] != '\'') token.Text = token.Text.Substring(1);
                else if (token.Kind == Kind.Text && i > 0 && t[PreviousSignificant(t, i)].Is("AS")) token.Text = "\"" + token.Text.Trim('\'') + "\"";
                else if (token.Is("ISNULL")) token.Text = "COALESCE";
                else if (token.Is("SCOPE_IDENTITY")) token.Text = "lastval";
                else if (token.Is("@@IDENTITY")) token.Text = "lastval()";
                else if (token.Is("DATETIME")) token.Text = "timestamp";
                else if (token.Is("NCHAR")) token.Text = "char";
                else if (token.Is("VARCHAR") || token.Is("NVARCHAR"))
                {
                    token.Text = "varchar";
                    int open = next, max = NextSignificant(t, open), close = NextSignificant(t, max);
                    if (close < t.Count && t[open].Is("(") && t[max].Is("MAX") && t[close].Is(")"))
                    {
                        token.Text = "text";
                        t.RemoveRange(i + 1, close - i);
                    }
                }
                else if (token.Kind == Kind.Word && token.Text.StartsWith("@") && !token.Text.StartsWith("@@"))
                {
                    token.Text = token.Text.ToLowerInvariant();
                    names.Add(token.Text.Substring(1));
                }
            }
            int first = NextSignificant(t, -1);
            if (first < t.Count && t[first].Is("DELETE") && NextSignificant(t, first) < t.Count && !t[NextSignificant(t, first)].Is("FROM"))
                t.Insert(first + 1, new Token(Kind.Word, " FROM"));
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (t[i].Is("SELECT")) RewriteSelect(t, i);
            }
            return string.Concat(t.Select(x => x.Text));
        }

        /// <summary>TOP n and alias = expr of the SELECT at index select.</summary>
        private static void RewriteSelect(List<Token> t, int select)
        {
            int item = NextSignificant(t, select);
            if (item < t.Count && (t[item].Is("DISTINCT") || t[item].Is("ALL"))) item = NextSignificant(t, item);
            if (item < t.Count && t[item].Is("TOP"))
            {
                int count = NextSignificant(t, item), last = count;
                if (t[count].Is("(")) last = NextSignificant(t, count = NextSignificant(t, count));
                string limit = " LIMIT " + t[count].Text;
                int after = NextSignificant(t, last);
                t.RemoveRange(item, after - item);
                t.Insert(ScopeEnd(t, item), new Token(Kind.Word, limit));
            }
            while (item < t.Count)
            {
                int equals = NextSignificant(t, item);
                int end = ItemEnd(t, item);
                if (t[item].Kind == Kind.Word && equals < end && t[equals].Is("=") && !t[item].Text.StartsWith("@"))
                {
                    string alias = t[item].Text;
                    t.Insert(end, new Token(Kind.Word, " AS " + alias + " "));
                    t.RemoveRange(item, NextSignificant(t, equals) - item);
                    end = ItemEnd(t, item);
                }
                if (end >= t.Count || !t[end].Is(",")) break;
                item = NextSignificant(t, end);
            }
        }

        /// <summary>Where the query starting at from ends: the bracket that closes it, ';' or the end.</summary>
        private static int ScopeEnd(List<Token> t, int from)
        {
            int depth = 0;
            for (int i = from; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                if (t[i].Is(")") && --depth < 0) return i;
                if (depth == 0 && t[i].Is(";")) return i;
            }
            return t.Count;
        }

        private static int ItemEnd(List<Token> t, int from)
        {
            int depth = 0;
            for (int i = from; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                if (t[i].Is(")") && --depth < 0) return i;
                if (depth == 0 && (t[i].Is(",") || t[i].Is(";") || SelectListEnds.Contains(t[i].Upper))) return i;
            }
            return t.Count;
        }

        private static int NextSignificant(List<Token> t, int i)
        {
            do i++; while (i < t.Count && t[i].Kind == Kind.Space);
            return i;
        }

        private static int PreviousSignificant(List<Token> t, int i)
        {
            do i--; while (i > 0 && t[i].Kind == Kind.Space);
            return i;
        }
    }
}
