/*
 * Runs the configuration step of the wizard. Execute starts a marquee and a BackgroundWorker; the
 * worker restores the bundled SysTools\A8_Data.bak backup into the database named in InstallInfo,
 * sets up the virtual directory through ncarpa.exe, then writes the edition values into the
 * restored database. Each task records its outcome in the shared InstallInfo object (status flags
 * and error message fields) instead of throwing. Progress codes 10 and 30 become label text on the
 * UI thread, and the completion handler stops the marquee and reports the step as complete.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;

using System.Data.SqlClient;
using System.Threading;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace ElreRia.ConfigGuide
{
    /// <summary>
    /// 开始安装
    /// </summary>
    internal partial class guideInstall : guideBase
    {
        [DllImport("DogDriver\\RCMicroDogSetup.dll", CallingConvention = CallingConvention.Winapi, EntryPoint = "InstDriver")]
        internal extern static int InstDriver(int type);


        /// <summary>
        /// The InstallInfo handed to the base is the shared object the worker fills in.
        /// InitializeComponent must run before the event hookups because it creates bgwWorker;
        /// wiring the handlers once here means every RunWorkerAsync reuses them.
        /// </summary>
        public guideInstall(InstallInfo info)
            : base(info)
        {
            InitializeComponent();
            _title = "正在进行配置";
            bgwWorker.DoWork += new DoWorkEventHandler(bgwWorker_DoWork);
            bgwWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwWorker_RunWorkerCompleted);
            bgwWorker.ProgressChanged += new ProgressChangedEventHandler(bgwWorker_ProgressChanged);
        }

        void bgwWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The percentage is used as a step code, not a fraction: 10 shows the database
            // message, 30 the virtual directory message, and any other value clears the label.
            // Each branch also pauses 400 ms inside ShowMessage.
            switch (e.ProgressPercentage)
            {
                case 10:
                    ShowMessage("正在安装数据库...");
                    break;
                case 20:
                    ShowMessage("正在安装软件狗...");
                    break;
                case 30:
                    ShowMessage("正在安装虚拟目录...");
                    break;
                default:
                    ShowMessage(string.Empty);
                    break;
            }
        }

        void bgwWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised on the UI thread after DoWork returns. The step is reported complete with
            // true in every case, because each task's outcome is already stored in InstallInfo
            // rather than thrown.
            PerformStepExecutionComplete(true);
            marquee1.Stop();
        }

        void bgwWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a pool thread, so it touches no controls and sends label changes
            // through ReportProgress. The database step comes first because ModifyEditionType
            // opens a connection whose initial catalog is the database just restored.
            bgwWorker.ReportProgress(10);
            //安装数据库
            this.InstallInfo.databaseStatus = InstallDatabase();

            bgwWorker.ReportProgress(30);
            //安装虚拟目录
            this.InstallInfo.locationStatus = InstallVirtualDirectory();

            // The edition failure is appended with +=, so a restore error already in
            // databaseErrorMessage stays in front; if the field is null the result is just this
            // text.
            if (!ModifyEditionType())
                this.InstallInfo.databaseErrorMessage += "设置版本失败！";
        }

        private bool RegisterDog()
        {
            string appLocation = Utilities.GetApplicationFolder();
            string pencryptDogDll = Path.Combine(appLocation, @"Program\Script\PEncryptDog.dll");
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = "regsvr32";
                p.StartInfo.Arguments = string.Format("/s \"{0}\"", pencryptDogDll);
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.Start();
                p.WaitForExit();
                return true;
            }
            catch 
            {
                return true;
            }
        }

        private bool InstallDatabase1() 
        {
            string appLocation = Utilities.GetApplicationFolder();
            //数据库文件位置
            string dbPath = Path.Combine(appLocation, @"SysTools\A8_Data.bak");
            //安装数据库的目录
            string dbFileName = Path.Combine(appLocation, @"Database\");
            
            guideBase.InstallException("appLocation的路径为:" + appLocation + "\r\n");
            guideBase.InstallException("dbPath的路径为:" + dbPath + "\r\n");
            guideBase.InstallException("dbFileName的路径为:" + dbFileName + "\r\n");
            
            //数据库备份文件是否存在
            if (!File.Exists(dbPath))
            {
                this.InstallInfo.databaseErrorMessage = "数据库文件不存在，请手工安装数据库";
                return false;
            }

            try
            {
                SqlServerBackupRestore backupRestore = new SqlServerBackupRestore(this.InstallInfo.databaseServer, this.InstallInfo.userName, this.InstallInfo.password);
                backupRestore.RestoreDatabase(this.InstallInfo.databaseName, dbPath, dbFileName, dbFileName);
                return true;
            }
            catch (Exception ex)
            {
                guideBase.InstallException("安装的过程中出现如下错误:(Message)" + ex.Message + "\r\n");
                guideBase.InstallException("安装的过程中出现如下错误:(Source)" + ex.Source + "\r\n");
                guideBase.InstallException("安装的过程中出现如下错误:(StackTrace)" + ex.StackTrace + "\r\n");
                return false;
            }
        }

        //附加数据库
        private bool InstallDatabase()
        {
            // Returns false without restoring when the backup is missing, when the requested
            // overwrite cannot drop the old database, or when a database with this name still
            // exists; otherwise the result is that of the restore.
            string appLocation = Utilities.GetApplicationFolder();
            //数据库文件位置
            string dbPath = Path.Combine(appLocation, @"SysTools\A8_Data.bak");
            //安装数据库的目录
            string dbFolder = Path.Combine(appLocation, @"Database");
            
            //数据库备份文件是否存在
            if (!File.Exists(dbPath))
            {
                this.InstallInfo.databaseErrorMessage = "数据库备份文件不存在，请手工安装数据库";
                return false;
            }

            
            try
            {
                bool success = false;
                // With overwrite chosen the old database is dropped first, so the existence check
                // that follows passes; without it, an existing database of the same name ends the
                // step.
                if (this.InstallInfo.overwriteDatabase)
                {
                    success = DeleteDatabase();
                    if (!success)
                    {
                        return false; 
                    }
                }

                if (CheckDataBaseIsExit())
                {
                    return false;
                }                              
                // dbFolder has no trailing separator; AttachDatabase adds the backslash when it
                // builds the .mdf and .ldf paths. CheckProduceIsExit then prepares the master
                // objects whether or not the restore succeeded.
                success = AttachDatabase(dbPath, dbFolder);
                CheckProduceIsExit();
                return success;
            }
            catch
            {
                return false;
            }
        }

        private bool AttachDatabase(string dbbakName, string datapath) 
        {
            bool success = true;
            try
            {
                // Connects to master, since the target database may not exist yet. RESTORE
                // FILELISTONLY returns one row per file in the backup, each with its LogicalName.
                SQLHelper helper = new SQLHelper(this.InstallInfo.databaseServer, this.InstallInfo.userName, this.InstallInfo.password, "master");
                StringBuilder sb = new StringBuilder();
                sb.Append(" RESTORE FILELISTONLY FROM disk ='");
                sb.Append(dbbakName.Replace("'", "''"));
                sb.Append("'");
                DataSet ds = helper.ExcuteDSSql(sb.ToString());
                if (ds.Tables.Count>0)
                {
                    sb.Remove(0, sb.Length); 
                    // Builds RESTORE DATABASE ... WITH MOVE: row 0 of the file list goes to
                    // <datapath>\<name>.mdf and row 1 to <datapath>\<name>.ldf, with REPLACE. For
                    // name A8_Data and datapath C:\App\Database the data file becomes
                    // C:\App\Database\A8_Data.mdf. Single quotes are doubled inside string
                    // literals and ] is doubled inside the bracketed name, so a name a'b is
                    // written 'a''b'.
                    sb.Append(" restore database [");
                    sb.Append(this.InstallInfo.databaseName.Replace("]", "]]"));
                    sb.Append("] from disk='");
                    sb.Append(dbbakName.Replace("'", "''"));
                    sb.Append("' with move '");
                    sb.Append(ds.Tables[0].Rows[0]["LogicalName"].ToString().Replace("'", "''"));
                    sb.Append("' to '");
                    sb.Append(datapath.Replace("'", "''"));
                    sb.Append(@"\");
                    sb.Append(this.InstallInfo.databaseName.Replace("'", "''"));
                    sb.Append(".mdf");
                    sb.Append("',");
                    sb.Append(" move '");
                    sb.Append(ds.Tables[0].Rows[1]["LogicalName"].ToString().Replace("'", "''"));
                    sb.Append("' to '");
                    sb.Append(datapath.Replace("'", "''"));
                    sb.Append(@"\");
                    sb.Append(this.InstallInfo.databaseName.Replace("'", "''"));
                    sb.Append(".ldf',replace");
                    helper.ExcuteNonSql(sb.ToString()); 
                    success = true;
                }
            }
            catch (Exception ex)
            {
                // Exception details go to the install log through InstallException, while
                // databaseErrorMessage gets the text shown to the user.
                guideBase.InstallException(ex.Message + "\r\n");
                guideBase.InstallException(ex.Source + "\r\n");
                guideBase.InstallException(ex.StackTrace + "\r\n");
                guideBase.InstallException(ex.TargetSite + "\r\n");
                this.InstallInfo.databaseErrorMessage = "附加数据数失败，请手工附加数据库";
                success = false;
            }
            return success;
        }

        //检查存储过程以及表格
        private void CheckProduceIsExit() 
        {
            // Works in master: makes sure RWXsysadmin exists and has a loginMode column, removes
            // its rows whose version is 'A8', and drops GP_ZTSelect and GP_ClearProcess when
            // present. The SMO lookups sit outside the try, so a connection error at this point
            // goes to InstallDatabase's catch instead of the message box.
            ServerConnection srvConnection = new ServerConnection(this.InstallInfo.databaseServer, this.InstallInfo.userName, this.InstallInfo.password);
            Server srv = new Server(srvConnection);
            Database db = srv.Databases["master"];
            Table table = db.Tables["RWXsysadmin"];
            StoredProcedure ztSelectProcedure=db.StoredProcedures["GP_ZTSelect"];
            StoredProcedure clearProcessProcedure = db.StoredProcedures["GP_ClearProcess"];
            try
            {
                
                SQLHelper helper = new SQLHelper(this.InstallInfo.databaseServer, this.InstallInfo.userName, this.InstallInfo.password, "master");
                string sql = " select count(0) as rowscount from sysobjects where xtype='u' and (name='RWXsysadmin') ";
                // sysobjects with xtype 'u' lists user tables, so the count is 1 only when
                // RWXsysadmin exists in master.
                bool tableExists = helper.ExcuteDSSql(sql).Tables[0].Rows[0]["rowscount"].ToString() == "1";
                //判断表是否存在
                if (!tableExists)
                {
                    // A new table gets loginMode with DEFAULT 1, matching the column the else
                    // branch adds to an older table.
                    sql = "CREATE TABLE [dbo].[RWXsysadmin]([Password] [varchar](100) NULL,[Version] [varchar](100)  NULL,[loginMode] [int] DEFAULT(1))";
                    helper.ExcuteNonSql(sql);
                }
                else {
                    //判断[loginMode] 列是否存在
                    sql = " IF NOT EXISTS (SELECT name FROM syscolumns where id = object_id(N'[RWXsysadmin]') "
                                    + "and name = 'loginMode' ) "
                                    + " BEGIN "
                                    + " ALTER TABLE RWXsysadmin "
                                    + " ADD loginMode INT DEFAULT(1) END";
                    helper.ExcuteNonSql(sql);
                }
                // table was fetched before the CREATE above, so this branch runs only when
                // RWXsysadmin existed before this call; a freshly created table has no rows to
                // remove.
                if (table != null)// 判断数据是否存在（只想数据存在的情况下） 
                {
                    sql = "select * from RWXsysadmin where version='A8'";
                    // Tables.Count is greater than 0 for any successful select, even one returning
                    // no rows, so the delete runs whenever this branch is reached; with no
                    // matching rows it removes nothing.
                    if (helper.ExcuteDSSql(sql).Tables.Count > 0)
                    {
                        helper.ExcuteNonSql("delete from RWXsysadmin where version='A8'");
                    }
                }
                if (ztSelectProcedure != null)//存储过程存在的情况下 
                {
                    ztSelectProcedure.Drop();
                }
                if (clearProcessProcedure != null)//存储过程存在的情况下 
                {
                    clearProcessProcedure.Drop();
                } 
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }
        }

        //检查msdb下有没有这两个存储过程，有的话把它删掉
        private void CheckMSDBProduceIsExit()
        {
            ServerConnection srvConnection = new ServerConnection(this.InstallInfo.databaseServer, this.InstallInfo.userName, this.InstallInfo.password);
            Server srv = new Server(srvConnection);
            Database db = srv.Databases["msdb"];
            StoredProcedure addAutoBackUpProcedure = db.StoredProcedures["AddAutoBackUP"];
            StoredProcedure insertInfoJobAndPlanProcedure = db.StoredProcedures["InsertInfoJobAndPlan"];
            if (addAutoBackUpProcedure != null)//存储过程存在的情况下 
            {
                addAutoBackUpProcedure.Drop();
            }
            if (insertInfoJobAndPlanProcedure != null)//存储过程存在的情况下 
            {
                insertInfoJobAndPlanProcedure.Drop();
            } 
        }

        /// <summary>
        /// Scans every database on the server and compares names ignoring case, so a8_data matches
        /// A8_Data. A true result stops InstallDatabase before the restore; an exception also
        /// returns true, with databaseErrorMessage set.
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
            catch
            {
                this.InstallInfo.databaseErrorMessage = "数据库中已存在此数据库，请修改数据库名称后重试！";
                return true;
            }
            return false;
        }

        private bool AttachDatabase(string dbFileName, string logFileName,Server srv)
        {
            try
            {
                StringCollection files = new StringCollection();
                files.Add(dbFileName);
                files.Add(logFileName);
                srv.AttachDatabase(this.InstallInfo.databaseName, files, AttachOptions.None);
                return true;

            }
            catch (Exception ex)
            {
                guideBase.InstallException(ex.Message + "\r\n");
                guideBase.InstallException(ex.Source + "\r\n");
                guideBase.InstallException(ex.StackTrace + "\r\n");
                guideBase.InstallException(ex.TargetSite + "\r\n");
                this.InstallInfo.databaseErrorMessage = "附加数据数失败，请手工附加数据库";
                return false;
            }
        }

        /// <summary>
        /// KillDatabase closes the database's active connections and drops it. On failure the
        /// message is set and InstallDatabase stops before restoring.
        /// </summary>
        private bool DeleteDatabase()
        {
            ServerConnection srvConnection = new ServerConnection(this.InstallInfo.databaseServer, this.InstallInfo.userName, this.InstallInfo.password);
            Server srv = new Server(srvConnection);
            try
            {
                srv.KillDatabase(this.InstallInfo.databaseName);
                return true;
            }
            catch (Exception)
            {
                this.InstallInfo.databaseErrorMessage = "删除数据库失败，请手工删除数据库！";
                return false;
            }

        }

        private bool ModifyEditionType()
        {
            // Each value falls back to an empty string because the builder's setters reject null;
            // InitialCatalog points the connection at the database just restored.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = this.InstallInfo.databaseServer ?? string.Empty;
            builder.UserID = this.InstallInfo.userName ?? string.Empty;
            builder.Password = this.InstallInfo.password ?? string.Empty;
            builder.InitialCatalog = this.InstallInfo.databaseName ?? string.Empty;

            System.Data.Common.DbConnection conn = SQLHelper.Factory.CreateConnection();
            conn.ConnectionString = builder.ConnectionString;
            //打开数据库
            try
            {
                conn.Open();
                //创建一个sqlCommand对象
                System.Data.Common.DbCommand sqlcom = conn.CreateCommand();

                string sql = "";
                // Each edition code sets a pair of values: 1 gives Edition 1 and OffLine 0, 2
                // gives 2 and 4, 5 gives 5 and 6, 6 gives 6 and 8. The two UPDATE statements run
                // as one batch. For any other code sql stays empty, and if the provider rejects
                // the empty command the catch returns false.
                if (this.InstallInfo.edition == "1")
                {
                    sql = "UPDATE SysData SET SubValue = '1' WHERE SubName = 'Edition';"
                            + "UPDATE SysData1 SET SubValue = '0' WHERE SubName = 'OffLine'";
                }
                else if (this.InstallInfo.edition == "2")
                {
                    sql = "UPDATE SysData SET SubValue = '2' WHERE SubName = 'Edition';"
                            + "UPDATE SysData1 SET SubValue = '4' WHERE SubName = 'OffLine'";
                }
                else if (this.InstallInfo.edition == "5")
                {
                    sql = "UPDATE SysData SET SubValue = '5' WHERE SubName = 'Edition';"
                            + "UPDATE SysData1 SET SubValue = '6' WHERE SubName = 'OffLine'";
                }
                else if (this.InstallInfo.edition == "6")
                {
                    sql = "UPDATE SysData SET SubValue = '6' WHERE SubName = 'Edition';"
                            + "UPDATE SysData1 SET SubValue = '8' WHERE SubName = 'OffLine'";
                }

                sqlcom.CommandText = sql;
                sqlcom.ExecuteNonQuery();

                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                //关闭资源
                try
                {
                    // Close is wrapped so that an error while closing cannot replace the true or
                    // false already returned from try or catch.
                    conn.Close();
                }
                catch
                {
                }
            }
        }

        private bool installDog()
        {
            try
            {
                int k = InstDriver(3);
                if (k != 0)
                {
                    ShowMessage("软件狗安装失败...");
                    throw new Exception();
                }
                else
                {
                    ShowMessage("软件狗安装成功...");
                }
                return true;

            }
            catch
            {
                this.InstallInfo.dogErrorMessage = "安装软件狗驱动程序失败，请手工安装软件狗驱动程序！";
                return false;
            }
        }

        private bool ModifyEdition()
        {
            return true;
        }

        private bool InstallVirtualDirectory()
        {
            // Runs ncarpa.exe from the system tool folder with arguments "<virtualDirectoryName>"
            // "<program folder>" -repair; for name A8 and folder C:\App\Program that is "A8"
            // "C:\App\Program" -repair. The quotes keep paths with spaces as single arguments.
            string toolDir = Utilities.GetSysToolFolder();
            string configurationToolLocation = Path.Combine(toolDir, "ncarpa.exe");
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = configurationToolLocation;
                p.StartInfo.Arguments = string.Format("\"{0}\" \"{1}\" -repair", this.InstallInfo.virtualDirectoryName, Utilities.GetProgramFolder());
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.Start();

                // Output is read to the end before WaitForExit: waiting first could block forever
                // once the tool fills the redirected pipe's buffer.
                string output = p.StandardOutput.ReadToEnd();

                p.WaitForExit();

                if (!string.IsNullOrEmpty(output))
                {
                    System.Console.WriteLine(output);
                }

                // Only exit code 1 counts as success here; 0 and every other code set
                // locationErrorMessage.
                bool success = (p.ExitCode == 1);
                if (!success)
                {
                    this.InstallInfo.locationErrorMessage = "虚拟目录未设置成功";
                }
                return success;

            }
            catch
            {
                // Reached when the tool cannot be started, for example when ncarpa.exe is absent
                // from the tool folder.
                this.InstallInfo.locationErrorMessage = "虚拟目录未设置成功";
                return false;
            }


        }

        private void ShowMessage(string message)
        {
            // Called from bgwWorker_ProgressChanged, so it runs on the UI thread; the 400 ms sleep
            // holds each message on screen but also blocks that thread for as long.
            lblMessage.Text = message;
            System.Threading.Thread.Sleep(400);
        }

        public override bool Execute()
        {
            // The marquee runs until bgwWorker_RunWorkerCompleted stops it. RunWorkerAsync returns
            // at once, so base.Execute() is returned before the work is done, and the end of the
            // step is signalled later by PerformStepExecutionComplete. Calling Execute again while
            // the worker is busy makes RunWorkerAsync throw InvalidOperationException.
            marquee1.Visible = true;
            marquee1.Start();
            bgwWorker.RunWorkerAsync();
            return base.Execute();
        }
    }
}
