using Xunit;

namespace Enterprise.Tests
{
    public class SmsSignTests
    {
        [Fact]
        public void Md5IsLowerHexOfGb2312Text()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", smsSendLib.AppUtils.EncryptMd5("abc"));
        }
    }
}
