/*
 * Wizard page that collects the database name, validates it and stores it in the shared
 * InstallInfo, where the install step reads it. Execute accepts the name only when it is
 * non-empty, free of the blocked characters and not already on the server; a missing backup file
 * is alerted and flagged but still lets the page pass. The Load handler selects the default text
 * so typing replaces it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace ElreRia.ConfigGuide
{
    /// <summary>
    /// 数据库名称
    /// </summary>
    internal partial class guideInstanceName : guideBase
    {
        public guideInstanceName(InstallInfo info)
            : base(info)
        {
            InitializeComponent();
            Load += new EventHandler(guideInstanceName_Load);
            _title = "安装数据库";
            _description = "安装应用程序使用的数据库";
            bgwWorker.DoWork += new DoWorkEventHandler(bgwWorker_DoWork);
            bgwWorker.ProgressChanged += new ProgressChangedEventHandler(bgwWorker_ProgressChanged);
        }

        void bgwWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        void bgwWorker_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        void guideInstanceName_Load(object sender, EventArgs e)
        {
            txtDatabaseName.SelectAll();
        }

        public override bool Execute()
        {
            // The name is trimmed first, so "  " counts as empty; the blocked characters are / ? *
            // | \ and the single quote, so A8/Data or A8'Data is rejected.
            string db = txtDatabaseName.Text.Trim();
            if (db == string.Empty)
            {
                MessageBox.Show("数据库名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (db.IndexOf("/") > -1 || db.IndexOf("?") > -1 || db.IndexOf("*") > -1 || db.IndexOf("|") > -1 || db.IndexOf(@"\") > -1 || db.IndexOf("'") > -1)
            {
                MessageBox.Show("数据库名称不能包含特殊字符，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                this.InstallInfo.databaseName = db;
                // Clears any message from an earlier attempt so the alert below shows only text
                // set by this check.
                this.InstallInfo.databaseErrorMessage = null;

                string appLocation = Utilities.GetApplicationFolder();
                string dbPath = Path.Combine(appLocation, @"SysTools\A8_Data.bak");
                if (!File.Exists(dbPath))
                {
                    Utilities.ShowAlert("数据库备份文件不存在，请手工安装数据库");
                    // noDataFile records that no backup was found; returning true lets the page
                    // pass without the server check.
                    this.InstallInfo.noDataFile = true;
                    return true;
                }

                if (CheckDataBaseIsExit())
                {
                    // The check sets databaseErrorMessage only when it throws, so that text is
                    // shown for a connection error and the default duplicate-name text otherwise.
                    Utilities.ShowAlert(this.InstallInfo.databaseErrorMessage ?? "数据库中已存在此数据库，请修改数据库名称后重试！");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The name comparison ignores case, as SQL Server does, so "a8_data" matches "A8_Data".
        /// Any connection or enumeration error also counts as existing, so an unreachable server
        /// blocks the page; its message is kept for the alert.
        /// </summary>
        private bool CheckDataBaseIsExit()
        {
            try
            {
                ServerConnection srvConnection = new ServerConnection(this.InstallInfo.databaseServer, this.InstallInfo.userName, this.InstallInfo.password);
                Server srv = new Server(srvConnection);

                DatabaseCollection databaseCollection = srv.Databases;
                for (int i = 0; i < databaseCollection.Count; i++)
                {
                    if (string.Equals(databaseCollection[i].Name, this.InstallInfo.databaseName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                this.InstallInfo.databaseErrorMessage = ex.Message;
                return true;
            }
            return false;
        }
    }
}
