using System;
using System.Linq;
using ElreRia.Service;
using Galbenia.Web.Script;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>E4: AccountingPeriodPageHelper's answers from the account tables.</summary>
    public class AccountingPeriodTests
    {
        [Fact]
        public void HelpersAnswerFromTheAccountTables()
        {
            ErpData.Execute("DELETE FROM SType WHERE TypeId = 'E4S'; INSERT INTO SType (TypeId, UserCode, FullName, ISSELFVERIFY) VALUES ('E4S', 'E4S', '自审核', '0')");
            ErpData.Execute("DELETE FROM Ac_Account_Assist_CheckItems WHERE STypeID = 'E4S'; INSERT INTO Ac_Account_Assist_CheckItems (AscIds, ATypeID, STypeID, CID) VALUES (1, '1405', 'E4S', 1)");

            IHashObject rmb = AccountingPeriodPageHelper.GetExchange(1);
            Assert.Equal(new object[] { "RMB", "人民币", 1m, 1 }, new[] { rmb["usercode"], rmb["fullname"], Convert.ToDecimal(rmb["rate"]), Convert.ToInt32(rmb["sysrow"]) });
            Assert.Throws<NullReferenceException>(() => AccountingPeriodPageHelper.GetExchange(999));

            Assert.Equal(new[] { true, false, false }, new[] { "E4S", "00001", "E4NONE" }.Select(AccountingPeriodPageHelper.IsSelfVerify));
            HashObject account = new HashObject { { "stypeid", "E4S" }, { "typeid", "1405" } };
            Assert.True(AccountingPeriodPageHelper.IsStockFunction(account, 1));
            Assert.False(AccountingPeriodPageHelper.IsStockFunction(account, 2));
            account["typeid"] = "1001";
            Assert.False(AccountingPeriodPageHelper.IsStockFunction(account, 1));
        }
    }
}
