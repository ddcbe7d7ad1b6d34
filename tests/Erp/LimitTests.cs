using System.Linq;
using ElreRia;
using ElreRia.Common;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>E1: the signed-in operator's rights, read from Gp_GetAUserLim's lim string.</summary>
    public class LimitTests
    {
        [Fact]
        public void RightsAreThePositionsOfTheOperatorsLimString()
        {
            ErpSession.SignIn("00001");
            Assert.True(Limit.BBS_RIGHT_READ);
            Assert.True(Limit.CheckLimit(OperatorLimit.LIMIT_WX_GETBACK_BILL_VCHPASS));
            Assert.True(Limit.LIMIT_CONTANTSOT_CREDITBATCHINEXPORT);
            Assert.False(Limit.LIMIT_NULL);
            Assert.False(Limit.GetValue(1904));

            // flag n is character n-1: the first and the last member are granted, their neighbours not
            ErpSession.SetOperator("E1LIM", "1" + new string('0', 1901) + "1");
            ErpSession.SignIn("E1LIM");
            Assert.Equal(new[] { true, false }, new[] { Limit.BBS_RIGHT_READ, Limit.BBS_RIGHT_WRITE });
            Assert.Equal(new[] { false, true }, new[] { Limit.CheckLimit(OperatorLimit.LIMIT_WX_GETBACK_BILL_VCHPASS), Limit.LIMIT_CONTANTSOT_CREDITBATCHINEXPORT });
            Assert.Equal(new[] { true, false, false }, new[] { 1, 2, 0 }.Select(Limit.GetValue));

            ErpSession.SignIn("E1NOROW");
            Assert.Equal(new string('0', 8000), Limit.LimitString);
            Assert.False(Limit.BBS_RIGHT_READ);
        }

        [Fact]
        public void InvalidationReloadsTheRights()
        {
            ErpSession.SetOperator("E1INV", "1");
            ErpSession.SignIn("E1INV");
            Assert.True(Limit.BBS_RIGHT_READ);

            ErpSession.SetOperator("E1INV", "0");
            Assert.True(Limit.BBS_RIGHT_READ);
            Limit.InvalidateUserCache("E1INV");
            Assert.False(Limit.BBS_RIGHT_READ);

            ErpSession.SetOperator("E1INV", "1");
            Limit.InvalidateCache();
            Assert.True(Limit.BBS_RIGHT_READ);
        }
    }
}
