/*
 * Restores a SQL Server backup file under a chosen database name, using a helper bound to master.
 * It first reads the backup's file list, then issues RESTORE DATABASE with MOVE clauses so the
 * files are placed as <name>.mdf in dataFolder and <name>.ldf in logFolder.
 */
using System.Data;
using System.IO;

namespace ElreRia.ConfigGuide
{
    /// <summary>
    /// 还原数据库备份
    /// </summary>
    public class SqlServerBackupRestore
    {
        private readonly SQLHelper helper;

        public SqlServerBackupRestore(string server, string userName, string password)
        {
            helper = new SQLHelper(server, userName, password, "master");
        }

        /// <summary>
        /// 把备份还原为 databaseName，数据文件放到 dataFolder，日志文件放到 logFolder（已存在则覆盖）
        /// </summary>
        public void RestoreDatabase(string databaseName, string backupFile, string dataFolder, string logFolder)
        {
            // FILELISTONLY returns one row per file in the backup. Row 0 is taken as the data file
            // and row 1 as the log file, so the backup is used as if it holds those two files in
            // that order.
            DataTable files = helper.ExcuteDSSql("RESTORE FILELISTONLY FROM DISK = @file", helper.CreateParameter("@file", backupFile)).Tables[0];
            // The database name, logical names and paths all go in as parameters; e.g.
            // databaseName Shop with dataFolder D:\Data moves the data file to D:\Data\Shop.mdf.
            helper.ExcuteNonSql("RESTORE DATABASE @db FROM DISK = @file WITH MOVE @data TO @dataPath, MOVE @log TO @logPath, REPLACE",
                helper.CreateParameter("@db", databaseName),
                helper.CreateParameter("@file", backupFile),
                helper.CreateParameter("@data", files.Rows[0]["LogicalName"]),
                helper.CreateParameter("@dataPath", Path.Combine(dataFolder, databaseName + ".mdf")),
                helper.CreateParameter("@log", files.Rows[1]["LogicalName"]),
                helper.CreateParameter("@logPath", Path.Combine(logFolder, databaseName + ".ldf")));
        }
    }
}
