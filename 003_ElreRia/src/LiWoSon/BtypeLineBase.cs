/*
 * Moves records between Excel files and the database using NPOI. Import reads a workbook and
 * checks that the header row is wide enough. It then sends each non-blank row as named parameters
 * to a stored procedure over one shared DbHelper, collecting only the rows that failed along with
 * their sheet row number and message. ExportNpoi goes the other way for a list of rows: it writes
 * headers from the first row's keys and saves the sheet to a uniquely named .xlsx file.
 */
using System;
using System.IO;
using ElreRia;
using Galbenia.Web.Script;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace LiWoSon
{
    /// <summary>
    /// 往来单位资料的Excel导入导出
    /// </summary>
    public class BtypeLineBase
    {
        /// <summary>
        /// 导入：第一行是模板的标题行，其后每行按columns的顺序取值，连同OperatorId交给存储过程procedureName。
        /// 返回失败的行（原值加rowno、errmsg）
        /// </summary>
        /// <param name="sheetName">工作表名称，空为第一个工作表</param>
        public IHashObjectList Import(string fileName, string templateName, string[] columns, string procedureName, string sheetName)
        {
            IWorkbook workbook;
            using (FileStream stream = File.OpenRead(fileName))
            {
                // The stream is closed right after loading, so the whole workbook is held in
                // memory; WorkbookFactory reads both .xls and .xlsx.
                workbook = WorkbookFactory.Create(stream);
            }
            // Only an empty string selects the first sheet; an unknown sheet name yields null,
            // which is reported as the template error below.
            ISheet sheet = sheetName == "" ? workbook.GetSheetAt(0) : workbook.GetSheet(sheetName);
            IRow title = sheet == null ? null : sheet.GetRow(0);
            // The header row is checked only for width, not for its text: 5 columns need a
            // LastCellNum of at least 5.
            if (title == null || title.LastCellNum < columns.Length)
                throw new Exception("请按" + templateName + "填写导入文件");

            DataFormatter formatter = new DataFormatter();
            HashObjectList failed = new HashObjectList();
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                // Row 0 is the header and LastRowNum is inclusive; rows absent from the sheet come
                // back null and are skipped.
                for (int r = 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null)
                        continue;
                    HashObject line = new HashObject();
                    bool empty = true;
                    for (int c = 0; c < columns.Length; c++)
                    {
                        // DataFormatter returns the text the cell displays, so numbers keep their
                        // shown format, and a missing cell gives an empty string.
                        string value = formatter.FormatCellValue(row.GetCell(c)).Trim();
                        line[columns[c]] = value;
                        empty = empty && value == "";
                    }
                    // Rows whose mapped columns are all blank are skipped and never reach the
                    // procedure.
                    if (empty)
                        continue;
                    // The procedure gets a copy with OperatorId added, so a failed-row record
                    // keeps only the sheet values.
                    IHashObject param = line.Clone();
                    param["OperatorId"] = UserInfo.UserID;
                    string error = null;
                    try
                    {
                        // Any non-zero return value counts as a failure with a generic message; an
                        // exception keeps its own message, and the loop goes on to the next row.
                        if (dbHelper.ExecuteReturnValueProcedure(procedureName, param) != 0)
                            error = "导入失败";
                    }
                    catch (Exception ex)
                    {
                        error = ex.Message;
                    }
                    if (error == null)
                        continue;
                    // rowno is 1-based as Excel shows it: r = 1, the first data row, is reported
                    // as row 2.
                    line["rowno"] = r + 1;
                    line["errmsg"] = error;
                    failed.Add(line);
                }
            }
            return failed;
        }

        /// <summary>
        /// 导出：把rows写成Excel文件（第一行为列名）放在目录filepath下，返回文件路径
        /// </summary>
        public string ExportNpoi(string filepath, HashObjectList rows)
        {
            IWorkbook workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            // An empty list produces a sheet with no header and no rows.
            for (int r = 0; r < rows.Count; r++)
            {
                if (r == 0)
                {
                    IRow title = sheet.CreateRow(0);
                    int t = 0;
                    // Headers come only from the first row's keys, and each row is written in its
                    // own value order, so columns line up only when all rows share the same keys
                    // in the same order.
                    foreach (string key in rows[0].Keys)
                        title.CreateCell(t++).SetCellValue(key);
                }
                IRow row = sheet.CreateRow(r + 1);
                int c = 0;
                foreach (object value in rows[r].Values)
                {
                    ICell cell = row.CreateCell(c++);
                    // Numbers become numeric cells, null and DBNull leave the cell blank, and
                    // anything else is written as text, e.g. a DateTime as its ToString form.
                    if (value is decimal || value is double || value is int || value is long || value is float)
                        cell.SetCellValue(Convert.ToDouble(value));
                    else if (value != null && !(value is DBNull))
                        cell.SetCellValue(value.ToString());
                }
            }
            Directory.CreateDirectory(filepath);
            // The GUID name keeps concurrent exports apart, and GetFullPath resolves a relative
            // filepath against the process's current directory.
            string fileName = Path.GetFullPath(Path.Combine(filepath, Guid.NewGuid().ToString("N") + ".xlsx"));
            using (FileStream stream = File.Create(fileName))
            {
                workbook.Write(stream);
            }
            return fileName;
        }
    }
}
