/*
 * Runs the business-data import end to end against a BloodCentreServer. Each test logs in, opens
 * ExcelToData, points a file or folder dialog at sample workbooks and clicks the matching button
 * inside Ui.Run. It then reads the form's rich-text log and the server's Output, where each stored
 * record shows as a line starting with Get. Edited copies a sample into a new folder and changes
 * it with NPOI to cause one fault: a blank or too-long cell, a detail row moved away, a wrong
 * header, sheet name or sheet count. The tests then check which rows the log refuses, the counts
 * it reports and what reached the server.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 业务数据导入 as the program runs it: log in, open ExcelToData, choose a workbook or a folder.
    /// The tests' App.config sets validRow to 2.
    /// </summary>
    [Collection("windows")]
    public class ImportTests
    {
        /// <summary>
        /// Four levels up from the test binaries' folder; the samples there come in the workbooks-1
        /// and workbooks-0 layouts.
        /// </summary>
        static readonly string Samples = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "samples");

        static string Log(Form form)
        {
            return Ui.Field<RichTextBox>(form, "rtbInfoList").Text;
        }

        static Form OpenImport()
        {
            BloodCentreServer.LogIn("demo", "demo123");
            DataManager.ExcelToData form = new DataManager.ExcelToData();
            form.Show();
            return form;
        }

        static void ChooseFile(Form form, string file)
        {
            // The dialog is given its file name before the button is clicked, so the import reads
            // that file.
            Ui.Field<OpenFileDialog>(form, "openFileDialog1").FileName = file;
            Ui.Click(form, "btnToData");
        }

        static void ChooseFolder(Form form, string folder)
        {
            Ui.Field<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = folder;
            Ui.Click(form, "btnToDatas");
        }

        /// <summary>
        /// A copy of a sample workbook, under its own name in a new folder, changed by edit.
        /// </summary>
        static string Edited(string name, Action<IWorkbook> edit, string layout = "workbooks-1")
        {
            // Each call gets its own folder, so a folder import of it sees this one workbook only.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, name + ".xlsx");
            IWorkbook workbook;
            // The source stream is closed before edit runs, and the result goes to the new file,
            // so the sample itself is never changed.
            using (FileStream stream = File.OpenRead(Path.Combine(Samples, layout, name + ".xlsx")))
            {
                workbook = WorkbookFactory.Create(stream);
            }
            edit(workbook);
            using (FileStream stream = File.Create(file))
            {
                workbook.Write(stream);
            }
            return file;
        }

        [Fact]
        public void FolderImportStoresEveryWorkbookInBatches()
        {
            using (BloodCentreServer server = new BloodCentreServer())
            {
                // The log is saved to this temp file at the end and read back.
                string log = null, saved = Path.GetTempFileName();
                var messages = Ui.Run(() =>
                {
                    Form form = OpenImport();
                    // Twelve workbook names are listed before anything is chosen, one for each
                    // file in workbooks-1.
                    Assert.Equal(12, Ui.Field<ListBox>(form, "lbFileNames").Items.Count);
                    ChooseFolder(form, Path.Combine(Samples, "workbooks-1"));
                    log = Log(form);
                    Ui.Field<SaveFileDialog>(form, "saveFileDialog1").FileName = saved;
                    // FileOk sets the name again after the dialog is confirmed, so the log goes to
                    // saved whatever name the dialog ends with.
                    Ui.Field<SaveFileDialog>(form, "saveFileDialog1").FileOk += (s, e) => ((SaveFileDialog)s).FileName = saved;
                    Ui.Click(form, "btnLog");
                });
                // Validate's private static map is keyed by workbook name; each workbook must
                // report its own 3 records.
                foreach (string name in Ui.Field<System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>>(typeof(Validate.Validate), "fileNameSheetNameDictionary").Keys)
                {
                    Assert.Contains("信息：文件\"" + name + "\"共导入成功3条记录。", log);
                }
                // 12 files × 3 records = 36.
                Assert.Contains("本次导入结束：共导入成功36条记录,涉及12个文件。", log);
                // validRow 2: rows 2 and 3 go up together, row 4 alone.
                Assert.Equal(12, Regex.Matches(log, "已导入成功数据：\\d*[02468]条\r?\n 已导入成功数据").Count + Regex.Matches(log, "已导入成功数据：\\d*[13579]条\r?\n 已导入成功数据").Count);
                // One Get line per stored record, 36 in all.
                Assert.Equal(36, server.Output.ToString().Split('\n').Count(l => l.StartsWith("Get")));
                // 明细2条 shows that a bill is sent together with its two detail rows.
                Assert.Contains("GetApplyBill H0001 BillId=CABI001 明细2条", server.Output.ToString());
                Assert.Contains("GetTranReactionInfo H0001 Id=TRI003 明细2条", server.Output.ToString());
                // The only message box is the confirmation that the log was saved.
                Assert.Equal(new[] { "日志保存成功。" }, messages);
                Assert.Contains("共导入成功36条记录", File.ReadAllText(saved));
            }
        }

        [Fact]
        public void FolderWithoutApplyBillIsRefused()
        {
            using (BloodCentreServer server = new BloodCentreServer())
            {
                // The edit leaves the workbook as it is. What matters is a folder holding only
                // 血型复核信息, without the 用血申请信息 workbook the folder import asks for.
                string folder = Path.GetDirectoryName(Edited("血型复核信息", w => { }));
                var messages = Ui.Run(() => ChooseFolder(OpenImport(), folder));
                Assert.Equal(new[] { "文件夹中需要导入的文件列表未找到\"用血申请信息\"" }, messages);
                // The folder is refused before any upload, so the server wrote nothing.
                Assert.Equal("", server.Output.ToString());
            }
        }

        [Fact]
        public void ProductRulesRefuseTheirMasterRowOnly()
        {
            // NPOI rows are zero-based while the log counts from 1, so row index 1 is reported as
            // row 2 and index 3 as row 4.
            string file = Edited("用血申请信息", w =>
            {
                ISheet products = w.GetSheet("Sheet2");
                products.GetRow(1).GetCell(1).SetBlank();                 // CABI001's first product
                products.GetRow(3).GetCell(1).SetCellValue("01020");      // CABI002's product
            });
            using (BloodCentreServer server = new BloodCentreServer())
            {
                string log = null;
                Ui.Run(() => { Form form = OpenImport(); ChooseFile(form, file); log = Log(form); });
                Assert.Contains("\"Sheet2\"第\"2\"行验证信息异常：\"ProductId 不能为空\"", log);
                Assert.Contains("\"Sheet2\"第\"4\"行验证信息异常：\"ProductId的不能超长度过4\"", log);
                // Only CABI003 goes up: a fault in a product row refuses that row's master bill,
                // and the other bills stay in.
                Assert.Contains("信息：文件\"用血申请信息\"共导入成功1条记录。", log);
                Assert.Contains("BillId=CABI003", server.Output.ToString());
                Assert.DoesNotContain("BillId=CABI001", server.Output.ToString());
            }
        }

        [Fact]
        public void MasterRowWithoutDetailsIsRefused()
        {
            // The detail at row index 3 is moved to MI009, which leaves the master on Sheet1 row 3
            // without details. That master is refused, and 2 of 3 records go up.
            string file = Edited("交叉配血信息", w => w.GetSheet("Sheet2").GetRow(3).GetCell(0).SetCellValue("MI009"));
            using (BloodCentreServer server = new BloodCentreServer())
            {
                string log = null;
                Ui.Run(() => { Form form = OpenImport(); ChooseFile(form, file); log = Log(form); });
                Assert.Contains("\"Sheet1\"第\"3\"行验证信息异常:未查找到对应的从表数据。", log);
                Assert.Contains("信息：文件\"交叉配血信息\"共导入成功2条记录。", log);
            }
        }

        [Theory]
        [InlineData("header", "错误：工作表\"Sheet1\"的第\"2\"列应该为\"BillId\",现在为\"Bill\"。")]
        [InlineData("sheet name", "不包含对\"明细\"工作表的导入,工作表名称错误。")]
        [InlineData("sheet count", "错误：文件\"报废血液信息\"导入工作表数量错误，应该为\"2\"。")]
        [InlineData("blank header", "错误：工作表\"Sheet1\"的第\"2\"列应该为\"HospitalId\",现在为\"\"。")]
        [InlineData("last column gone", "错误：工作表\"Sheet1\"的列总数不正确")]
        public void AWrongLayoutStopsTheFile(string fault, string error)
        {
            string file = Edited("报废血液信息", w =>
            {
                if (fault == "header") w.GetSheet("Sheet1").GetRow(0).GetCell(1).SetCellValue("Bill");
                if (fault == "blank header") w.GetSheet("Sheet1").GetRow(0).GetCell(1).SetBlank();
                // LastCellNum is one past the last cell's index, so each row loses its last cell.
                if (fault == "last column gone") foreach (IRow row in w.GetSheet("Sheet1")) row.RemoveCell(row.GetCell(row.LastCellNum - 1));
                if (fault == "sheet name") w.SetSheetName(1, "明细");
                if (fault == "sheet count") w.RemoveSheetAt(1);
            });
            // The header at column index 1 should read HospitalId, as the blank-header case shows,
            // so the expected text is adjusted here.
            if (fault == "header")
            {
                error = error.Replace("BillId", "HospitalId");
            }
            using (BloodCentreServer server = new BloodCentreServer())
            {
                string log = null;
                Ui.Run(() => { Form form = OpenImport(); ChooseFile(form, file); log = Log(form); });
                Assert.Contains(error, log);
                Assert.Contains("信息：文件\"报废血液信息\"没有导入。", log);
                // A layout error stops the whole file before any upload.
                Assert.Equal("", server.Output.ToString());
            }
        }

        /// <summary>
        /// The stand-in's log, whose first line throws: the first upload fails as a service error.
        /// </summary>
        sealed class FirstUploadFails : StringWriter
        {
            /// <summary>
            /// Set on the first call; every later WriteLine is passed on as usual.
            /// </summary>
            bool failed;

            public override void WriteLine(string format, params object[] arg)
            {
                if (!failed)
                {
                    failed = true;
                    // The message is expected to reach the import log as the upload's error.
                    throw new IOException("服务暂时不可用");
                }
                base.WriteLine(format, arg);
            }
        }

        [Fact]
        public void AFailedUploadDropsItsBatchAndTheNextOneGoesUp()
        {
            string file = Path.Combine(Samples, "workbooks-1", "血型复核信息.xlsx");
            using (BloodCentreServer server = new BloodCentreServer(output: new FirstUploadFails()))
            {
                string log = null;
                Ui.Run(() => { Form form = OpenImport(); ChooseFile(form, file); log = Log(form); });
                Assert.Contains("服务暂时不可用", log);
                // Of the three records, sent two per batch, the first batch fails and only the
                // third, TI003, is stored.
                Assert.Contains("信息：文件\"血型复核信息\"共导入成功1条记录。", log);
                Assert.Contains("GetTestInfo H0001 BillId=TI003", server.Output.ToString());
            }
        }

        [Fact]
        public void ImportingTwiceStoresNothingNew()
        {
            string file = Path.Combine(Samples, "workbooks-1", "血型复核信息.xlsx");
            using (BloodCentreServer server = new BloodCentreServer())
            {
                string log = null;
                // Both imports run on one form. The log is read after each choice and joined,
                // since each choice starts a new log.
                Ui.Run(() => { Form form = OpenImport(); ChooseFile(form, file); log = Log(form); ChooseFile(form, file); log += Log(form); });
                Assert.Contains("信息：文件\"血型复核信息\"共导入成功3条记录。", log);
                // The second run reports every id as already stored, batch by batch: TI001 and
                // TI002 together, then TI003.
                Assert.Contains("错误：业务BillId=TI001已存在；BillId=TI002已存在", log);
                Assert.Contains("错误：业务BillId=TI003已存在", log);
                Assert.Contains("信息：文件\"血型复核信息\"共导入成功0条记录。", log);
                // Still three uploads, so the second run sent nothing.
                Assert.Equal(3, server.Output.ToString().Split('\n').Count(l => l.StartsWith("GetTestInfo")));
            }
        }

        [Fact]
        public void TextPostZeroRegistersCodeAndNameColumns()
        {
            // TextPost "0" on the first hospital switches the import to the workbooks-0 layout
            // with code columns.
            using (BloodCentreServer server = new BloodCentreServer("0"))
            {
                string log = null;
                Ui.Run(() =>
                {
                    Form form = OpenImport();
                    foreach (string name in new[] { "用血申请信息", "交叉配血信息", "输血反应" })
                    {
                        // Each choice starts a new log.
                        ChooseFile(form, Path.Combine(Samples, "workbooks-0", name + ".xlsx"));
                        log += Log(form);
                    }
                });
                // Validate's private map lists each class's imported columns; with TextPost "0"
                // the bill takes UseTypeCode in place of UseTypeId.
                var columns = Ui.Field<System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>>(typeof(Validate.Validate), "classNamePropertyNameDictionary");
                Assert.Contains("UseTypeCode", columns["ClinicApplyBillInfo"]);
                Assert.DoesNotContain("UseTypeId", columns["ClinicApplyBillInfo"]);
                Assert.Contains("信息：文件\"用血申请信息\"共导入成功3条记录。", log);
                Assert.Contains("信息：文件\"交叉配血信息\"共导入成功3条记录。", log);
                Assert.Contains("信息：文件\"输血反应\"共导入成功3条记录。", log);
                // Cross-match records are stored under HosMatchId.
                Assert.Contains("GetMatchInfo H0001 HosMatchId=", server.Output.ToString());
            }
        }
    }
}
