using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElreRia.ConfigGuide;
using Xunit;

namespace Enterprise.Tests
{
    public class SetupWizardTests
    {
        private static readonly string Backup = Path.Combine(Utilities.GetSysToolFolder(), "A8_Data.bak");

        // Runs the step, closing each message box the page shows; returns the step's answer.
        private static bool Execute(guideBase page)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
                timer.Start();
                return page.Execute();
            }
        }

        private static guideInstanceName NamePage(InstallInfo info, string name)
        {
            var page = new guideInstanceName(info);
            page.Controls["txtDatabaseName"].Text = name;
            return page;
        }

        [Fact]
        public void NamePageRefusesEmptyNameAndSpecialCharacters()
        {
            var info = new InstallInfo();
            Assert.False(Execute(NamePage(info, "  ")));
            Assert.False(Execute(NamePage(info, "A8'Data")));
            Assert.Null(info.databaseName);
        }

        [Fact]
        public void NamePageGoesOnWithoutBackup()
        {
            string aside = Backup + ".aside";
            bool had = File.Exists(Backup);
            if (had) File.Move(Backup, aside);
            try
            {
                var info = new InstallInfo();
                Assert.True(Execute(NamePage(info, "NoBackupDb")));
                Assert.True(info.noDataFile);
                Assert.Equal("NoBackupDb", info.databaseName);
            }
            finally
            {
                if (had) File.Move(aside, Backup);
            }
        }
    }
}
