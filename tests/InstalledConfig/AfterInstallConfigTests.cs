using System;
using System.IO;
using InstalledConfig;
using Xunit;

namespace Enterprise.Tests
{
    public class AfterInstallConfigTests
    {
        // Under Mono (MONO_IOMAP=all) the log goes to ./C:/InstallLog.txt and the run stops at the
        // empty Environment.SystemDirectory, which the pool step logs.
        [Fact]
        public void PoolNameRunLogsEachStep()
        {
            Directory.CreateDirectory("C:");
            string name = "Pool" + Guid.NewGuid().ToString("N");
            using (new AfterInstallConfig(name))
            {
            }
            string log = File.ReadAllText("C:\\InstallLog.txt");
            int start = log.IndexOf("AfterInstallConfig typename:" + name);
            Assert.True(start >= 0);
            Assert.Contains("ApplicationPoolsi Exception:", log.Substring(start));
        }
    }
}
