using Galbenia.Web.Script;

namespace Enterprise.Tests
{
    /// <summary>Test data in A8_Data for the ERP's tests.</summary>
    public static class ErpData
    {
        /// <summary>Runs SQL on A8_Data through the replacement with @p0, @p1… as its values.</summary>
        public static void Execute(string sql, params object[] values)
        {
            using (DbHelper db = TestDatabase.Open())
            {
                for (int i = 0; i < values.Length; i++)
                    db.AddParameter("@p" + i, values[i]);
                db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>Puts the operator into LoginUser with the rights string lim.</summary>
        public static void SetOperator(string userID, string lim, string stypeID = "00001")
        {
            Execute("DELETE FROM LoginUser WHERE ETypeID = @p0", userID);
            Execute("INSERT INTO LoginUser (ETypeID, UserName, STypeID, Lim) VALUES (@p0, @p0, @p1, @p2)", userID, stypeID, lim);
        }
    }
}
