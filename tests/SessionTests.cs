/*
 * Checks the session around the reader port. Opening it through the form enables the write and
 * read groups. Opening with no tag field file fails, closing the form releases the port, and
 * export writes a table as an .xls sheet.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace raldeLio.Tests
{
    public class SessionTests
    {
        [Fact]
        public void OpenPortEnablesWritingAndReading()
        {
            using (FormFixture f = new FormFixture("E2001234"))
            {
                Assert.True(f.Get<GroupBox>("gb_write").Enabled);
                Assert.True(f.Get<GroupBox>("gb_Read").Enabled);
                Assert.False(f.Get<Button>("btn_Open").Enabled);
                Assert.EndsWith("Connection successful", f.Form.Text);
            }
        }

        [Fact]
        public void OpenPortWithoutReaderIsCommunicationError()
        {
            System.Environment.SetEnvironmentVariable("READERB_TAGS", null);
            // Unsetting READERB_TAGS leaves no tag field file, so the open is refused with 48.
            Assert.Equal(48, new DLLRFIDWtiteEPCHelper().OpenComPort());
        }

        [Fact]
        public void ClosingTheFormClosesThePort()
        {
            using (FormFixture f = new FormFixture("E2001234"))
            {
                f.Form.Show();
                f.Form.Close();
                DLLRFIDWtiteEPCHelper next = new DLLRFIDWtiteEPCHelper();
                // Only one port can be open at a time, so a fresh helper opening with 0 shows that
                // the form's Close released it.
                Assert.Equal(0, next.OpenComPort());
                next.CloseComPort();
            }
        }

        [Fact]
        public void ExportWritesTheReadListToXls()
        {
            DataTable dt = new DataTable();
            foreach (string column in new[] { "Number", "Data(EPC)", "Read Time" })
                dt.Columns.Add(column);
            dt.Rows.Add("1", "E2001234", "2026-12-13 10:00:00");
            dt.Rows.Add("2", "300833B2DDD9014000000000", "2026-12-13 10:00:01");
            string file = Path.GetTempFileName();

            Assert.True(new ExcelHelper().RenderToExcel(dt, file));

            using (FileStream fs = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // Row 0 holds the column headers, so data row i lands on sheet row i+1, and
                // LastRowNum is 2 for two data rows.
                Assert.Equal("Data(EPC)", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("300833B2DDD9014000000000", sheet.GetRow(2).GetCell(1).StringCellValue);
                // The times go in as text cells and are read back through StringCellValue.
                Assert.Equal("2026-12-13 10:00:00", sheet.GetRow(1).GetCell(2).StringCellValue);
                Assert.Equal(2, sheet.LastRowNum);
            }
            File.Delete(file);
        }
    }
}
