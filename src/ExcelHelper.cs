/*
 * Writes a DataTable to a file as a legacy .xls workbook through NPOI's HSSF classes. Row 0 holds
 * the column captions and each DataRow follows as text cells. The workbook is built in a
 * MemoryStream and then copied to the file, and any exception makes the method return false
 * instead of throwing.
 */
using System;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
using System.Data;
using NPOI.XSSF.UserModel;

namespace raldeLio
{
    public class ExcelHelper
    {
        public Boolean RenderToExcel(DataTable table, string fileName)
        {
            Boolean result = true;
            MemoryStream ms = new MemoryStream();
            try
            {
                // The using disposes the caller's table once the workbook is built, whether or not
                // the write succeeds.
                using (table)
                {
                    IWorkbook workbook = new HSSFWorkbook();
                    ISheet sheet = workbook.CreateSheet();
                    IRow headerRow = sheet.CreateRow(0);
                    // handling header.
                    foreach (DataColumn column in table.Columns)
                        headerRow.CreateCell(column.Ordinal).SetCellValue(column.Caption);

                    // handling value.
                    int rowIndex = 1;

                    foreach (DataRow row in table.Rows)
                    {
                        IRow dataRow = sheet.CreateRow(rowIndex);

                        foreach (DataColumn column in table.Columns)
                        {
                            // Every value is stored as a string cell from ToString(), so numbers
                            // and dates end up as text.
                            dataRow.CreateCell(column.Ordinal).SetCellValue(row[column].ToString());
                        }
                        rowIndex++;
                    }
                    workbook.Write(ms);
                    ms.Flush();
                    // Resets the stream after writing; ToArray below copies the whole buffer
                    // either way.
                    ms.Position = 0;
                }
                // FileMode.Create makes a new file or truncates an existing one.
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    byte[] data = ms.ToArray();
                    fs.Write(data, 0, data.Length);
                    fs.Flush();
                }
            }
            catch (Exception)
            {
                // The exception is discarded, so callers learn only that something failed, not
                // why.
                result = false;
            }
            return result;
        }
    }
}
