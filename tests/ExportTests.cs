/*
 * Runs the dictionary export end to end. A BloodCentreServer serves the dictionaries while the
 * test logs in, opens DictionaryToExcel and clicks its export button inside Ui.Run. The messages
 * Ui.Run returns are compared with the expected confirmation. The written file is then opened with
 * NPOI to check sheet order, headers, cell types and styles. The export runs for both .xlsx and
 * .xls, and a second test empties one dictionary to check that only its header is written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 字典数据导出 as the program runs it: log in, open DictionaryToExcel, 导  出 to a file.
    /// </summary>
    [Collection("windows")]
    public class ExportTests
    {
        /// <summary>
        /// Logs in, opens DictionaryToExcel and exports to file; on the program's thread.
        /// </summary>
        static Form Export(string file)
        {
            // LogIn resets Validate's caches and Program's User, so each export starts as in a new
            // process of the program.
            BloodCentreServer.LogIn("demo", "demo123");
            DataManager.DictionaryToExcel form = new DataManager.DictionaryToExcel();
            form.Show();
            // The save dialog's file name is set before the click; the test later opens exactly
            // this path, so the export must write there.
            Ui.Field<SaveFileDialog>(form, "saveFileDialog1").FileName = file;
            Ui.Click(form, "btnExport");
            return form;
        }

        [Theory]
        [InlineData(".xlsx")]
        [InlineData(".xls")]
        public void ExportWritesOneSheetPerDictionary(string extension)
        {
            // A new GUID name in the temp folder keeps runs apart. WorkbookFactory.Create below
            // reads both formats, so one set of checks covers both extensions.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            // Filled inside Ui.Run and checked after the server is disposed.
            string[] listed = null;
            using (new BloodCentreServer())
            {
                var messages = Ui.Run(() =>
                {
                    Form form = Export(file);
                    listed = Ui.Field<ListBox>(form, "lsbox").Items.Cast<object>().Select(i => i.ToString()).ToArray();
                    // Four dictionaries give a progress bar maximum of 4.
                    Assert.Equal(4, Ui.Field<ProgressBar>(form, "progressBar1").Maximum);
                });
                Assert.Equal(new[] { "已成功导出数据，共计4个工作表" }, messages);
            }
            // The list shows the dictionaries in the reverse of the sheet order checked below.
            Assert.Equal(new[] { "疾病ICD10表导出完成。", "用血类型表导出完成。", "血液品种表导出完成。", "科室表导出完成。" }, listed);

            IWorkbook workbook;
            using (FileStream stream = File.OpenRead(file))
            {
                workbook = WorkbookFactory.Create(stream);
            }
            // Sheets are read by index, so this checks their order in the file, not just their
            // presence.
            Assert.Equal(new[] { "科室", "血液品种", "用血类型", "疾病ICD10" }, Enumerable.Range(0, workbook.NumberOfSheets).Select(i => workbook.GetSheetName(i)));

            // Principal is hidden: no header and no column.
            ISheet offices = workbook.GetSheet("科室");
            Assert.Equal(new[] { "Id", "Name", "KeyCode" }, offices.GetRow(0).Cells.Select(c => c.StringCellValue));
            Assert.Equal(new[] { "001", "内科", "NK" }, offices.GetRow(1).Cells.Select(c => c.StringCellValue));
            // LastRowNum is zero-based: rows 0 to 4 are the header plus four data rows.
            Assert.Equal(4, offices.LastRowNum);
            // Even the last data row keeps its id as text, with format "@", centred.
            Assert.Equal(CellType.String, offices.GetRow(4).GetCell(0).CellType);
            Assert.Equal("@", offices.GetRow(4).GetCell(0).CellStyle.GetDataFormatString());
            Assert.Equal(NPOI.SS.UserModel.HorizontalAlignment.Center, offices.GetRow(4).GetCell(0).CellStyle.Alignment);

            // Format General on an id column still gives text; 0.00 keeps numbers, right-aligned.
            ISheet products = workbook.GetSheet("血液品种");
            // Read as a string, "0101" keeps its leading zero.
            Assert.Equal("0101", products.GetRow(1).GetCell(0).StringCellValue);
            Assert.Equal(1.5, products.GetRow(1).GetCell(2).NumericCellValue);
            Assert.Equal("0.00", products.GetRow(1).GetCell(2).CellStyle.GetDataFormatString());
            Assert.Equal(NPOI.SS.UserModel.HorizontalAlignment.Right, products.GetRow(1).GetCell(2).CellStyle.Alignment);

            // Dictionary 6 comes from the resources Icd10Css and Icd10.
            ISheet icd10 = workbook.GetSheet("疾病ICD10");
            Assert.Equal(new[] { "Id", "Code", "Name" }, icd10.GetRow(0).Cells.Select(c => c.StringCellValue));
            Assert.Equal(new[] { "1", "A00.9", "霍乱" }, icd10.GetRow(1).Cells.Select(c => c.StringCellValue));
            // A header plus 16 data rows.
            Assert.Equal(16, icd10.LastRowNum);
        }

        [Fact]
        public void ADictionaryWithoutRowsGetsItsHeaderOnly()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (BloodCentreServer server = new BloodCentreServer())
            {
                // The test then expects the 科室 sheet to hold only its header row.
                var rows = server.Data.Hospitals[0].Dictionaries[0].Rows;
                // ToList copies the keys first, so the loop does not enumerate the dictionary
                // while its values are replaced.
                foreach (string column in rows.Keys.ToList())
                {
                    rows[column] = new object[0];
                }
                var messages = Ui.Run(() => Export(file));
                Assert.Equal(new[] { "已成功导出数据，共计4个工作表" }, messages);
            }
            using (FileStream stream = File.OpenRead(file))
            {
                ISheet offices = WorkbookFactory.Create(stream).GetSheet("科室");
                Assert.Equal(new[] { "Id", "Name", "KeyCode" }, offices.GetRow(0).Cells.Select(c => c.StringCellValue));
                // The columns' alignment goes under the header, not onto it.
                Assert.All(offices.GetRow(0).Cells, c => Assert.Equal(NPOI.SS.UserModel.HorizontalAlignment.General, c.CellStyle.Alignment));
                // GetRow gives null for a row that was never written, so this also requires that
                // row 1 exists. It must hold only blank cells.
                Assert.All(offices.GetRow(1).Cells, c => Assert.Equal(CellType.Blank, c.CellType));
            }
        }
    }
}
