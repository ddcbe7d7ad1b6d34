/*
 * Pins smsSendLib's MD5 and timestamp helpers to fixed results.
 */
using System;
using Xunit;

namespace Enterprise.Tests
{
    public class SmsSignTests
    {
        [Fact]
        public void Md5IsLowerHexOfGb2312Text()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", smsSendLib.AppUtils.EncryptMd5("abc"));
            Assert.Equal("dc8ba32b2d50443c965dbf3db4e458d7", smsSendLib.AppUtils.EncryptMd5(" 短信 "));
        }

        [Fact]
        public void TimestampIsUnixSecondsOfLocalTime()
        {
            // Unix second 86400, converted to local time, must convert back to 86400, so the
            // helper treats its input as local time.
            Assert.Equal(86400, smsSendLib.AppUtils.ConvertDateTimeInt(DateTimeOffset.FromUnixTimeSeconds(86400).LocalDateTime));
        }
    }
}
