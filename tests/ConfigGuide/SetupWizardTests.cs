using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElreRia.ConfigGuide;
using Npgsql;
using Xunit;

namespace Enterprise.Tests
{
    public class SetupWizardTests
    {
        /// <summary>
        /// NamePageGoesOnWithoutBackup renames this file aside to reach the path where
        /// info.noDataFile is set, and renames it back afterwards.
        /// </summary>
        private static readonly string Backup = Path.Combine(Utilities.GetSysToolFolder(), "A8_Data.bak");
        private const string NewDatabase = "Wizard_Test";

        /// <summary>
        /// An Assert in a static constructor fails every test of the class when TestDatabase has no
        /// connection string.
        /// </summary>
        static SetupWizardTests()
        {
            Assert.NotNull(TestDatabase.ConnectionString);
        }

        private static InstallInfo Server()
        {
            // Edition "2" is the value the install test later expects in sysdata, and WizardTestVd
            // is expected as /WizardTestVd in applicationHost.config.
            return new InstallInfo { databaseServer = "127.0.0.1", userName = "sa", password = "sa", edition = "2", virtualDirectoryName = "WizardTestVd" };
        }

        /// <summary>Plain PostgreSQL on a database of the replacement's server.</summary>
        private static object Scalar(string database, string sql)
        {
            // Pooling=false makes each dispose end the server session instead of keeping it in a
            // pool.
            using (var connection = new NpgsqlConnection("Host=127.0.0.1;Username=sa;Password=sa;Pooling=false;Database=" + database))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        // Runs the step, closing each message box the page shows; returns the step's answer.
        private static bool Execute(guideBase page)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Closing a form removes it from Application.OpenForms, so the list is copied with
                // ToList before any form is closed.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
                // The timer ticks only while a message loop runs, as during a modal window the
                // step opens.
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
            // A whitespace-only name and a name containing a quote are both refused, and
            // databaseName stays null, so a refused name is never stored.
            Assert.False(Execute(NamePage(info, "  ")));
            Assert.False(Execute(NamePage(info, "A8'Data")));
            Assert.Null(info.databaseName);
        }

        [Fact]
        public void NamePageGoesOnWithoutBackup()
        {
            string aside = Backup + ".aside";
            bool had = File.Exists(Backup);
            // The file is restored in finally only if it existed and was moved.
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

        [Fact]
        public void NamePageRefusesTakenName()
        {
            // A8_Data must already exist on the server for this refusal to happen.
            Assert.False(Execute(NamePage(Server(), "A8_Data")));
            Assert.False(Execute(NamePage(Server(), "a8_data")));   // SQL Server's names ignore case
        }

        [Fact]
        public void InstallRestoresBackupUnderChosenNameAndRecordsVirtualDirectory()
        {
            // The database is dropped first so a leftover from an earlier failed run cannot make
            // the name page refuse the name.
            Scalar("master", "DROP DATABASE IF EXISTS \"" + NewDatabase + "\" WITH (FORCE)");
            try
            {
                InstallInfo info = Server();
                Assert.True(Execute(NamePage(info, NewDatabase)));
                var install = new guideInstall(info);
                var completed = new ManualResetEvent(false);
                // Execute returns before the install work finishes, so only this event shows the
                // work is done.
                install.OnStepExecutionComplete += (s, e) => completed.Set();
                Assert.True(Execute(install));
                // The loop waits up to 2400 × 50 ms, about 120 seconds, and pumps messages between
                // waits; after a timeout the assertions run anyway and report the state they find.
                for (int i = 0; i < 2400 && !completed.WaitOne(50); i++)
                    Application.DoEvents();

                Assert.True(info.databaseStatus, info.databaseErrorMessage);
                Assert.Equal(1L, Scalar(NewDatabase, "SELECT count(*) FROM sysobjects WHERE xtype = 'U' AND name = 'SysData'"));
                Assert.Equal(1L, Scalar("master", "SELECT count(*) FROM sysobjects WHERE xtype = 'U' AND name = 'RWXsysadmin'"));
                Assert.Equal("2", Scalar(NewDatabase, "SELECT subvalue FROM sysdata WHERE subname = 'Edition'"));
                Assert.Equal("4", Scalar(NewDatabase, "SELECT SubValue FROM SysData1 WHERE SubName = 'OffLine'"));
                Assert.True(info.locationStatus, info.locationErrorMessage);
                // This is the file in the current folder that ncarpa writes when no
                // ApplicationHostConfig setting is given.
                Assert.Contains("<application path=\"/WizardTestVd\">", File.ReadAllText("applicationHost.config"));
            }
            finally
            {
                Scalar("master", "DROP DATABASE IF EXISTS \"" + NewDatabase + "\" WITH (FORCE)");
            }
        }
    }
}
