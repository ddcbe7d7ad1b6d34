/*
 * Tests DbHelper's parameters, procedure calls, output values and transactions against A8_Data
 * through TestDatabase.Open. The static constructor creates three PostgreSQL functions:
 * tests_greet with an INOUT msg and an OUT returnvalue, tests_sumlines reading rows from a jsonb
 * argument, and tests_pager giving an INOUT count and a refcursor. Each test opens its own
 * DbHelper, adds parameters, makes a call and checks values those functions compute.
 */
using System;
using System.Data;
using Galbenia.Web.Script;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>DbHelper's own rules, through the SQL Server replacement on A8_Data.</summary>
    public class DbHelperTests
    {
        static DbHelperTests()
        {
            // Test procedures, written to the replacement's convention (stubs/SqlServer/ReplacementFactory.cs).
            TestDatabase.Create(@"
CREATE OR REPLACE FUNCTION tests_greet(name text, INOUT msg text DEFAULT NULL, OUT returnvalue int) AS $$
    SELECT '你好 ' || name, length(name) $$ LANGUAGE sql;
CREATE OR REPLACE FUNCTION tests_sumlines(data jsonb) RETURNS TABLE(lines int, total numeric) AS $$
    SELECT count(*)::int, sum(t.qty * t.price) FROM jsonb_to_recordset(data) AS t(qty numeric, price numeric) $$ LANGUAGE sql;
CREATE OR REPLACE FUNCTION tests_pager(stypeid text, pagesize int DEFAULT 10, INOUT colcount int DEFAULT 0, OUT rows refcursor) AS $$
BEGIN
    colcount := pagesize * 2;
    rows := 'tests_pager_rows';
    OPEN rows FOR SELECT stypeid AS usercode, pagesize AS credit;
END $$ LANGUAGE plpgsql;");
        }

        [Fact]
        public void ProcedureGivesReturnValueAndOutputParameter()
        {
            using (DbHelper db = TestDatabase.Open())
            {
                db.AddParameter("@Name", "张三");
                db.AddOutputParameter("@msg", "");
                IHashObject outputs;
                int returnValue = db.ExecuteOutputParameterProcedureAndReturnValue("tests_greet", out outputs);
                // The return value is length('张三'), two characters, and msg is '你好 ' joined with
                // the name.
                Assert.Equal(2, returnValue);
                Assert.Equal("你好 张三", outputs["@msg"]);
            }
        }

        [Fact]
        public void DataTableParameterReachesTheProcedureAsRows()
        {
            DataTable lines = new DataTable();
            lines.Columns.Add("Qty", typeof(decimal));
            lines.Columns.Add("Price", typeof(decimal));
            lines.Rows.Add(2m, 1.5m);
            lines.Rows.Add(3m, 10m);
            using (DbHelper db = TestDatabase.Open())
            {
                db.AddParameter("@Data", lines);
                IHashObjectList result = db.ProcedureSelect("tests_sumlines");
                Assert.Equal(2, result[0].GetValue<int>("lines"));
                // Worked total: 2 × 1.5 + 3 × 10 = 3 + 30 = 33 over two rows.
                Assert.Equal(33m, result[0].GetValue<decimal>("total"));
            }
        }

        [Fact]
        public void HashFormPassesOnlyDeclaredParametersAndReturnsOutputsUnderItsKeys()
        {
            IHashObject pars = new HashObject();
            pars["StypeID"] = "00001";
            pars["pagesize"] = 7;
            pars["colcount"] = 0;
            // tests_pager declares no isfistquery, so this entry must be dropped for the call to
            // succeed.
            pars["isfistquery"] = "0";
            IHashObject outputs = new HashObject();
            using (DbHelper db = TestDatabase.Open())
            {
                DataTable rows = db.ExecuteOutputParameterProcedure("tests_pager", ref outputs, pars);
                // 14 is pagesize 7 doubled by the function; it is read back as colCount though it
                // was passed as colcount.
                Assert.Equal(14, Convert.ToInt32(outputs["colCount"]));
                Assert.Equal("00001", rows.Rows[0]["usercode"]);
                // The cursor yields exactly two columns, usercode and credit.
                Assert.Equal(2, rows.Columns.Count);
            }
        }

        [Fact]
        public void RolledBackInsertLeavesNoRowAndSelectFirstRowGivesNull()
        {
            using (DbHelper db = TestDatabase.Open())
            {
                db.BeginTransaction();
                db.AddParameter("@name", "tests_rollback");
                db.ExecuteNonQuerySQL("insert into sysdata(subname, subvalue) values (@name, '1')");
                db.RollbackTransaction();
                Assert.False(db.HasBegunTransaction);
                // The parameter is added again because the execute before the rollback cleared it.
                db.AddParameter("@name", "tests_rollback");
                // The rolled-back insert left no row, and SelectFirstRow answers null when there
                // is no row.
                Assert.Null(db.SelectFirstRow("select * from sysdata where subname = @name"));
            }
        }

        [Fact]
        public void ParametersAreClearedAfterAnExecute()
        {
            using (DbHelper db = TestDatabase.Open())
            {
                db.AddParameter("@value", 5);
                Assert.Equal(6, db.ExecuteIntSQL("select @value + 1"));
                // The first execute cleared @value, so the same SQL fails the second time: the
                // parameter must be added before each call.
                Assert.ThrowsAny<Exception>(() => db.ExecuteIntSQL("select @value + 1"));
            }
        }
    }
}
