using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DataManager.WebService;
using Microsoft.CSharp.RuntimeBinder;
using Validate;

namespace DataManager
{
	/// <summary>
	/// Per-click counters are instance fields, while the batch size and the link-key map are static
	/// and the other registries are static fields reached through the Validate type. Two open
	/// copies of the form therefore share, and overwrite, the same registries.
	/// </summary>
	public class ExcelToData : Form
	{
		/// <summary>
		/// Batch size for every upload call. It is read from appSettings once for the process and
		/// must parse as an int.
		/// </summary>
		private static int validRow = int.Parse(ConfigurationManager.AppSettings["validRow"]);

		/// <summary>
		/// Counts the records the service reported as stored for the workbook being imported.
		/// ValidInputData zeroes it at its start, and it feeds the per-file summary line written
		/// after the last row.
		/// </summary>
		private int successRowCount = 0;

		/// <summary>
		/// Running total of stored records over all workbooks of one button click. Both click
		/// handlers zero it, and each uploaded batch adds the service's own count, so batches
		/// reporting 50 and then 20 leave it at 70.
		/// </summary>
		private int successTotalCount = 0;

		/// <summary>
		/// Number of workbooks handed to ToData during the current click, whether they were
		/// imported, rejected by validation or threw. It appears as the file count in the closing
		/// summary line.
		/// </summary>
		private int fileCount = 0;

		/// <summary>
		/// Maps each import file name to the master property that links its detail rows. Filled by
		/// RegisterImportFiles and shared by all instances.
		/// </summary>
		private static Dictionary<string, string> masterKeyProperty;

		/// <summary>
		/// Designer container. InitializeComponent below never assigns it, so it stays null and
		/// Dispose(bool) skips it.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Single-file picker used by btnToData_Click. Its designer filter offers .xls and .xlsx
		/// files.
		/// </summary>
		private OpenFileDialog openFileDialog1;

		private TabPage tabPage1;

		private Button btnToDatas;

		private Button btnToData;

		private TabControl tabControl1;

		/// <summary>
		/// Folder picker used by btnToDatas_Click. Only the files directly inside the chosen folder
		/// are considered.
		/// </summary>
		private FolderBrowserDialog folderBrowserDialog1;

		/// <summary>
		/// Shows the registered file names. ToData selects the entry whose text equals the bare
		/// file name, which marks the workbook being processed.
		/// </summary>
		private ListBox lbFileNames;

		/// <summary>
		/// Save dialog used by LogSave. Its filter offers .txt only, and LogSave presets a
		/// timestamp as the file name.
		/// </summary>
		private SaveFileDialog saveFileDialog1;

		private Button closeBT;

		/// <summary>
		/// The single progress and error sink. Every import step appends to its Text, the click
		/// handlers clear it at the start of a run, and LogSave writes its Text to disk.
		/// </summary>
		private RichTextBox rtbInfoList;

		private Button btnLog;

		public ExcelToData()
		{
			// Wires the Load handler and the button Click handlers, so the registries are built
			// when the form loads rather than here.
			InitializeComponent();
		}

		/// <summary>
		/// Imports a single chosen workbook; its name must still match a registered file name, or
		/// ValidSheet rejects it.
		/// </summary>
		private void btnToData_Click(object sender, EventArgs e)
		{
			// Totals are reset per click, so the summary line covers only this run.
			fileCount = 0;
			successTotalCount = 0;
			// Cancelling the dialog leaves both counters at zero but keeps the earlier log text,
			// because the log is cleared only inside this branch.
			if (DialogResult.OK == openFileDialog1.ShowDialog())
			{
				if (openFileDialog1.FileName.Trim() != "")
				{
					// The bare name is the registry key, so "交叉配血信息.xlsx" yields "交叉配血信息" and is
					// checked against that file's sheets and columns.
					string text = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
					// Clears the previous run's messages so that the log holds only this import.
					rtbInfoList.Text = "";
					// ToData adds one to fileCount before it opens the file, so the summary below
					// reports one file even when the workbook is rejected.
					ToData(openFileDialog1.FileName.Trim(), text);
				}
				// The summary is written even when the chosen name was blank and nothing was
				// imported.
				rtbInfoList.Text += $"\r\n 本次导入结束：共导入成功{successTotalCount}条记录,涉及{fileCount}个文件。\r\n";
			}
		}

		/// <summary>
		/// Imports every recognised workbook in the chosen folder. The folder must contain 用血申请信息.
		/// Files are processed in the order of fileNameSheetNameDictionary, not in directory order,
		/// so 用血申请信息 goes first.
		/// </summary>
		private void btnToDatas_Click(object sender, EventArgs e)
		{
			fileCount = 0;
			successTotalCount = 0;
			// Cancelling the folder dialog imports nothing and leaves the earlier log text in
			// place.
			if (DialogResult.OK == folderBrowserDialog1.ShowDialog())
			{
				rtbInfoList.Text = "";
				// GetFiles lists only the files directly in the selected folder; subfolders are
				// not searched.
				string[] files = Directory.GetFiles(folderBrowserDialog1.SelectedPath);
				// Counts the files whose bare name is 用血申请信息 with any extension. Only whether the
				// count is zero matters below.
				int applyFileCount = 0;
				// Holds the bare names at the same indexes as files, so a match at index j imports
				// files[j].
				string[] fileNames = new string[files.Length];
				for (int i = 0; i < files.Length; i++)
				{
					// The file name without its directory and extension is what gets compared with
					// the registered names.
					string text = fileNames[i] = Path.GetFileNameWithoutExtension(files[i]);
					// The comparison is exact, so a copy with an added suffix or a trailing space
					// in its name does not count as the application file.
					if (text == "用血申请信息")
					{
						applyFileCount++;
					}
				}
				// The check runs before any workbook is opened, so a folder without the
				// application file imports nothing, and no summary line is written for the run.
				if (applyFileCount == 0)
				{
					MessageBox.Show("文件夹中需要导入的文件列表未找到\"用血申请信息\"", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// Files whose names are not registered are skipped silently. When two files share
				// a name with different extensions, only the first one found is imported.
				foreach (KeyValuePair<string, List<string>> item in global::Validate.Validate.fileNameSheetNameDictionary)
				{
					// Every file name is scanned for the current registered name. A registered
					// name with no file in the folder is passed over without a message.
					for (int j = 0; j < fileNames.Length; j++)
					{
						if (fileNames[j] == item.Key)
						{
							// Passes the full path for opening and the bare name for every
							// registry lookup made during the import.
							ToData(files[j], fileNames[j]);
							// A workbook that threw has closed the form, which ends the folder.
							if (IsDisposed)
							{
								return;
							}
							break;
						}
					}
				}
				// Written after the last registered name has been handled. It shows the totals
				// gathered over every ToData call made by this click.
				rtbInfoList.Text += $"\r\n 本次导入结束：共导入成功{successTotalCount}条记录,涉及{fileCount}个文件。\r\n";
			}
		}

		/// <summary>
		/// Checks that the workbook has exactly the sheets registered for its file name, in the
		/// same order and with the same names. For each sheet it then checks the header row against
		/// the registered property names. Returns the number of problems found, where zero means
		/// the file may be imported.
		/// </summary>
		private int ValidSheet(string excelName, Microsoft.Office.Interop.Excel.Workbook workbook)
		{
			// Counts problems. The name and sheet-count checks add one each, the first misnamed
			// sheet adds one, and the header checks add what ValidColumnDesign returns.
			int errorCount = 0;
			// The file name without its extension is the lookup key, so a renamed workbook is
			// rejected here.
			if (!global::Validate.Validate.fileNameSheetNameDictionary.TryGetValue(excelName, out List<string> sheetNames))
			{
				// An unknown name is the only error recorded for that workbook; none of its sheets
				// are opened.
				rtbInfoList.Text += $"\r\n 错误：不存在文件名\"{excelName}\"。\r\n";
				errorCount = 1;
			}
			else if (workbook.Worksheets.Count != sheetNames.Count)
			{
				// A two-sheet file such as 交叉配血信息 saved with a third sheet is rejected here,
				// before any sheet name or header is read.
				rtbInfoList.Text += $"\r\n 错误：文件\"{excelName}\"导入工作表数量错误，应该为\"{sheetNames.Count}\"。\r\n";
				errorCount = 1;
			}
			else
			{
				// Excel's Worksheets collection is 1-based while sheetNames is a 0-based list,
				// which is why the registered name is read at i - 1.
				for (int i = 1; i <= sheetNames.Count; i++)
				{
					dynamic worksheet = workbook.Worksheets[i];
					// Sheets are matched by position: worksheet i must carry the i-th registered
					// name. The first mismatch stops checking the remaining sheets.
					if (sheetNames[i - 1] != worksheet.Name)
					{
						// The log shows the worksheet's actual name, so the user sees which tab is
						// misnamed rather than the expected one.
						rtbInfoList.Text += $"\r\n 错误：文件\"{excelName}\"不包含对\"{worksheet.Name}\"工作表的导入,工作表名称错误。";
						errorCount++;
						break;
					}
					// The header width comes from the used range. A stray value far to the right
					// widens the header row, and the column-count check then fails.
					int count = worksheet.UsedRange.Columns.Count;
					int rows = worksheet.UsedRange.Rows.Count;
					// Cells on UsedRange are relative to the used range, so Cells[1, 1] is its
					// top-left cell. The header is read from the used range's first row across all
					// of its columns.
					errorCount += ValidColumnDesign(excelName, sheetNames[i - 1], worksheet.Range[worksheet.UsedRange.Cells[1, 1], worksheet.UsedRange.Cells[1, count]].Value2, ref errorCount);
				}
			}
			return errorCount;
		}

		/// <summary>
		/// Compares one header row with the property list registered for the sheet's class. Each
		/// differing or misplaced column adds to errorCount, and the updated errorCount is returned.
		/// </summary>
		private int ValidColumnDesign(string excelName, string sheetName, object headerRow, ref int errorCount)
		{
			// Value2 of the header range is a 1-based object[1, n] array, so its Length is the
			// number of header cells.
			object[,] allColumnNames = (object[,])headerRow;
			List<string> propertyNames = new List<string>();
			// The sheet's position in fileNameSheetNameDictionary picks the class name at the same
			// position in fileNameSheetClassNameDictionary. The two lists must stay in step.
			int index = global::Validate.Validate.fileNameSheetNameDictionary[excelName].IndexOf(sheetName);
			string className = global::Validate.Validate.fileNameSheetClassNameDictionary[excelName][index];
			// The list comes straight from the registry and is only read here, so its order is the
			// order RegisterImportFiles added the properties.
			propertyNames = global::Validate.Validate.classNamePropertyNameDictionary[className];
			// Under setting "0", MatchingListInfo expects 9 headers. A sheet with 7 header cells
			// adds one error here, and the loop below then compares only those 7.
			if (propertyNames.Count != allColumnNames.Length)
			{
				rtbInfoList.Text += $"\r\n 错误：工作表\"{sheetName}\"的列总数不正确，应该为\"{propertyNames.Count}\"";
				// The count error is recorded once, in addition to any per-column errors the loop
				// finds.
				errorCount++;
			}
			// Columns are compared in order, so headers must appear in exactly the registered
			// order, not just be present; a blank header cell reads as "".
			for (int i = 1; i <= propertyNames.Count && i <= allColumnNames.GetUpperBound(1); i++)
			{
				// The loop stops at the smaller of the two counts, and GetUpperBound(1) gives the
				// header count for the 1-based array. Extra header cells past the registered list
				// are therefore reported only by the count check above.
				if (propertyNames[i - 1] != Convert.ToString(allColumnNames[1, i]))
				{
					errorCount++;
					// The column number i in the message is 1-based and counts from the left edge
					// of the used range.
					rtbInfoList.Text += $"\r\n 错误：工作表\"{sheetName}\"的第\"{i}\"列应该为\"{propertyNames[i - 1]}\",现在为\"{Convert.ToString(allColumnNames[1, i])}\"。";
				}
			}
			return errorCount;
		}

		/// <summary>
		/// Opens one workbook in a hidden Excel instance, checks its sheets and header rows, and
		/// uploads its rows only when no check failed. Every call starts its own Excel process, and
		/// the finally block quits it, whether the import succeeded, failed validation or threw.
		/// </summary>
		private void ToData(string fileName, string excelName)
		{
			// Counted before anything is opened, so a file that fails validation or throws still
			// counts toward the "涉及N个文件" total.
			fileCount++;
			// Starts a new Excel instance through COM interop, so Excel must be installed and
			// registered on the machine for this call to succeed.
			Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
			if (application == null)
			{
				throw new Exception("请检查您的计算机是否安装Excel！");
			}
			try
			{
				// Keeps the Excel window hidden while the workbook is read.
				application.Visible = false;
				// Type.Missing leaves each optional Open argument at Excel's default. The workbook
				// is opened from the full path the caller passed.
				dynamic workbook = application.Workbooks.Open(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				// Highlights the file's entry in the list while it is processed; it is cleared
				// only after a successful import.
				lbFileNames.SelectedItem = excelName;
				// Starts each workbook's block in the log with the current time and a separator
				// line, so the blocks of a folder run can be told apart.
				rtbInfoList.Text = rtbInfoList.Text + DateTime.Now.ToString() + "－－－－－－－－－－－－－－－－－－－－－－－－－－\r\n";
				rtbInfoList.Text += $" 信息：文件\"{excelName}\"正在操作。";
				// ValidSheet returns the number of problems found; only zero lets the rows be read
				// and uploaded.
				if (ValidSheet(excelName, (Microsoft.Office.Interop.Excel.Workbook)workbook) < 1)
				{
					// ValidInputData reads and uploads all rows and writes its own per-file
					// summary line.
					ValidInputData((Microsoft.Office.Interop.Excel.Workbook)workbook, excelName);
					// Clearing the selection marks the file as done. A file that failed validation
					// stays selected in the list.
					lbFileNames.SelectedItem = null;
					// Returning here still runs the finally block below, which quits the Excel
					// instance.
					return;
				}
				// Reached only when ValidSheet counted at least one problem, whose details it has
				// already written to the log.
				rtbInfoList.Text += $"\r\n 信息：文件\"{excelName}\"没有导入。";
			}
			catch (Exception ex)
			{
				// Any exception here ends the whole form, not just this file, so a batch started
				// from a folder stops at the first failing workbook.
				MessageBox.Show(ex.Message, "出错了！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Dispose();
				Close();
			}
			finally
			{
				// Quit runs on every path, including the early return after a successful import,
				// so no hidden Excel process is left behind by this method.
				application.Quit();
				// Forces a collection so the runtime callable wrappers held by the dynamic
				// workbook and worksheet references are released and Excel can exit.
				GC.Collect();
			}
		}

		/// <summary>
		/// Validates one master row (row rowNumber of the first sheet) and collects its detail rows
		/// from the second sheet into applyProducts. validResult receives the validated master object.
		/// Returns the number of detail rows found, 0 when a master row has none, and -1 on any
		/// validation error. Only a result above zero lets the caller add the record to the batch.
		/// </summary>
		private int ValidInputMenu(Microsoft.Office.Interop.Excel.Workbook workbook, string excelName, int rowNumber, ref dynamic applyProducts, ref dynamic validResult)
		{
			List<string> sheetNames = global::Validate.Validate.fileNameSheetNameDictionary[excelName];
			// The name of the master property whose value links detail rows to this master row. It
			// comes from masterKeyProperty, so RegisterImportFiles must have run first.
			string keyProperty = masterKeyProperty[excelName];
			// The master sheet is worksheet 1 in every registered file, which ValidSheet has
			// already checked is named "Sheet1".
			dynamic worksheet = workbook.Worksheets[1];
			int count = worksheet.UsedRange.Columns.Count;
			int rows = worksheet.UsedRange.Rows.Count;
			// Value2 of a one-row range comes back as a 1-based object[1, count] array, the same
			// shape GetValidateResult receives for every sheet.
			object[,] rowData = (object[,])worksheet.Range[worksheet.UsedRange.Cells[rowNumber, 1], worksheet.UsedRange.Cells[rowNumber, count]].Value2;
			// Filled through ref by GetValidateResult. An empty string after the call means the
			// row passed.
			string message = "";
			try
			{
				// validResult is a ref parameter, so the caller's variable receives the object
				// even if the row is then rejected. Callers read it only when the return value is
				// above zero.
				validResult = global::Validate.Validate.GetValidateResult(excelName, sheetNames[0], rowData, ref message);
				// A non-empty message means the row failed validation even though no exception was
				// thrown; the row is rejected.
				if (message != "")
				{
					// Rows are reported under the registered sheet name "Sheet1" and the Excel row
					// number, so the fourth data row appears as row 5.
					rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：\"{2}\"", "Sheet1", rowNumber, message);
					return -1;
				}
			}
			catch (Exception ex)
			{
				// An exception from GetValidateResult is reported like a validation message, and
				// the row is rejected the same way.
				rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：\"{2}\"", "Sheet1", rowNumber, ex.Message);
				return -1;
			}
			// GetProperty returns null when keyProperty is not a property of the validated type;
			// the following GetValue then throws, and the row is logged and rejected.
			PropertyInfo property = ((object)validResult).GetType().GetProperty(keyProperty);
			string keyValue = "";
			try
			{
				// The key is compared as text with the first cell of each detail row, so a BillId
				// of 1001 becomes "1001". A null key value makes ToString throw, so a master row
				// without a key is rejected here as well.
				keyValue = property.GetValue(validResult, null).ToString();
			}
			catch (Exception ex)
			{
				rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：\"{2}\"", "Sheet1", rowNumber, ex.Message);
				return -1;
			}
			// Stays 0 unless at least one detail row matches. The check near the end reports that
			// case as missing detail data.
			int detailCount = 0;
			// Collects the errors of all matching detail rows, so one pass reports every bad
			// detail rather than only the first.
			string errorText = "";
			// Only two-sheet files search the detail sheet; single-sheet files take the else
			// branch.
			if (sheetNames.Count > 1)
			{
				dynamic detailSheet = workbook.Worksheets[2];
				// The detail sheet's used range bounds both the row scan and the width of each
				// detail row that is read.
				int detailColumnCount = detailSheet.UsedRange.Columns.Count;
				int detailRowCount = detailSheet.UsedRange.Rows.Count;
				try
				{
					// Set when the first matching detail row is seen, so the first non-matching
					// row after it ends the scan. With key "7", rows 3 and 4 holding "7" and row 5
					// holding "8", rows 3 and 4 are collected and the scan stops at 5.
					// Non-matching rows before row 3 are skipped.
					int found = 0;
					// The detail scan starts at the master's own row number, not at row 2. Detail
					// rows for a master must therefore sit at or below that row and be grouped
					// together.
					for (int i = rowNumber; i <= detailRowCount; i++)
					{
						// The whole row is read before the key test, in the same object[1, n]
						// shape that GetValidateResult receives for master rows.
						object[,] detailData = (object[,])detailSheet.Range[detailSheet.UsedRange.Cells[i, 1], detailSheet.UsedRange.Cells[i, detailColumnCount]].Value2;
						// Splitting on '.' drops any fractional part of the cell text, so a key
						// stored as a number with a decimal part still matches a whole-number key.
						// Example: "1001.0" compares as "1001".
						if (detailSheet.UsedRange.Cells[i, 1].Value.ToString().Split('.')[0] == keyValue)
						{
							found = 1;
							try
							{
								// Cleared for each detail row so a message from an earlier row is
								// not carried into this one.
								message = "";
								// sheetNames[1] tells GetValidateResult to validate against the
								// detail class registered for the second sheet.
								dynamic detail = global::Validate.Validate.GetValidateResult(excelName, sheetNames[1], detailData, ref message);
								// The detail is added before its message is checked, but any error
								// text later sets detailCount to -1, so the caller drops the whole
								// master row anyway.
								applyProducts.Add(detail);
								// Counts every matching detail, valid or not. errorText decides
								// afterwards whether the master record is kept.
								detailCount++;
								// The detail's validation message is added to errorText with its
								// own row number, so the log names the exact detail row.
								if (message != "")
								{
									errorText += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：\"{2}\"", "Sheet2", i, message);
								}
							}
							catch (Exception ex)
							{
								// A detail row that throws still counts as found, so the scan
								// keeps going, and its error text rejects the master record later.
								errorText += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：\"{2}\"", "Sheet2", i, ex.Message);
							}
						}
						else if (found == 1)
						{
							// Ends the scan at the first row after the matching block. Rows
							// further down with the same key are not collected for this master.
							break;
						}
					}
				}
				catch
				{
					// Any failure outside a single detail's validation, such as reading a blank
					// first cell, is logged against the master row and likewise rejects the
					// record.
					errorText += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常:{2}。", "Sheet2", rowNumber, validResult);
				}
				if (errorText != "")
				{
					// One bad detail row rejects the whole master record, together with all of its
					// valid details.
					detailCount = -1;
					// Detail errors reach the log only after the scan has finished, after any
					// message written for the master row.
					rtbInfoList.Text += errorText;
				}
			}
			else
			{
				// Of the single-sheet files, only 血型复核信息 is accepted with no detail rows; it
				// reports 1 so the caller keeps it. Any other single-sheet file returns -1.
				detailCount = excelName == "血型复核信息" ? 1 : -1;
			}
			// Zero here means a two-sheet file whose master row had no matching detail row at all.
			if (detailCount == 0)
			{
				// One log line per master that has no detail rows. The record is dropped because
				// the caller keeps only results above zero.
				rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常:{2}。", "Sheet1", rowNumber, "未查找到对应的从表数据");
			}
			// Callers treat 0 and -1 alike and keep the record only when the result is above zero.
			return detailCount;
		}

		/// <summary>
		/// Saves the log as plain text under a timestamped default name. With isAuto true, or an
		/// empty log, nothing happens.
		/// </summary>
		private void LogSave(bool isAuto)
		{
			if (!isAuto && rtbInfoList.Text.Trim() != "")
			{
				// The time part of the default name uses hyphens, because colons are not allowed
				// in Windows file names.
				saveFileDialog1.FileName = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
				// Cancelling the dialog saves nothing and shows no message.
				if (DialogResult.OK == saveFileDialog1.ShowDialog())
				{
					try
					{
						// A blank name after the dialog writes nothing, yet the success message
						// still appears.
						if (saveFileDialog1.FileName.Trim() != "")
						{
							// RichTextBox's PlainText stream writes "?" for Chinese under Mono, so the text
							// is written as UTF-8.
							File.WriteAllText(saveFileDialog1.FileName, rtbInfoList.Text, System.Text.Encoding.UTF8);
						}
						MessageBox.Show("日志保存成功。", "保存成功", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					catch
					{
						// Any write failure, such as a locked or read-only target, is reported in
						// a message box, and the log stays on screen.
						MessageBox.Show("日志保存错误。", "保存错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}

		/// <summary>
		/// Reads every data row of the first sheet and uploads the records in batches of validRow.
		/// Each file name has its own case with its own record types and service method. A file
		/// name that matches no case uploads nothing and still logs a zero count.
		/// </summary>
		private void ValidInputData(Microsoft.Office.Interop.Excel.Workbook workbook, string excelName)
		{
			// Every case reads its master rows from worksheet 1, the sheet that ValidSheet checked
			// as "Sheet1".
			dynamic worksheet = workbook.Worksheets[1];
			// The used-range height includes the header row, so a sheet with 120 data rows reports
			// 121. A sheet holding only the header makes the loops below run zero times, so no
			// service call is made and zero is reported.
			int rows = worksheet.UsedRange.Rows.Count;
			// Per-file success count; successTotalCount keeps adding up across all files of one
			// button click.
			successRowCount = 0;
			// Each case repeats the same loop with its own master, detail and wrapper types and
			// its own service method. A change to batching or logging has to be made in every
			// case.
			switch (excelName)
			{
			case "用血申请信息":
			{
				successRowCount = 0;
				// Counts the rows handled since the last upload. It is the batch trigger, not the
				// number of records in infos.
				int rowCount = 0;
				// Records waiting for the next upload. The list is cleared after every upload
				// attempt.
				List<ClinicApplyClex> infos = new List<ClinicApplyClex>();
				// Reused for every row. ValidInputMenu overwrites it through ref before it is
				// read.
				dynamic validResult = null;
				// Row 1 holds the column headers checked by ValidSheet, so data starts at row 2.
				for (int row = 2; row <= rows; row++)
				{
					try
					{
						// A new list for each row keeps one master's details from being attached
						// to the next master.
						List<ClinicApplyProduct> details = new List<ClinicApplyProduct>();
						// Passed as dynamic so ValidInputMenu can call Add on it without knowing
						// the detail type.
						dynamic detailList = details;
						if (ValidInputMenu(workbook, excelName, row, ref detailList, ref validResult) > 0)
						{
							// The dynamic validResult is converted to the wrapper's property type
							// at run time. A mismatch throws, and the catch below logs the row.
							infos.Add(new ClinicApplyClex
							{
								ApplyInfo = validResult,
								ApplyProducts = details.ToArray()
							});
						}
						rowCount++;
					}
					catch (Exception ex)
					{
						// A row that throws is logged with the whole exception and skipped by
						// continue, so it is not counted in rowCount and the batch check is not
						// reached for it.
						rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：{2}", "Sheet1", row, ex);
						continue;
					}
					// Decides when to upload. A batch is sent when rowCount reaches validRow, or
					// when the last sheet row has been handled and the batch is still smaller than
					// validRow. Example with validRow = 50 and rows = 121 (120 data rows): uploads
					// happen after rows 51, 101 and 121, the last one holding 20 rows. rowCount
					// counts processed rows, including ones ValidInputMenu rejected, so a batch
					// can hold fewer than validRow records.
					if (rowCount != validRow && (rowCount >= validRow || rows - row != 0))
					{
						// Skipping here keeps the records in infos until the batch is full or the
						// sheet ends.
						continue;
					}
					try
					{
						// Receives, through ref, the number of records the service reports as
						// stored.
						int totalSuccess = 0;
						// The service reports the number of stored records through totalSuccess
						// and returns a non-empty string when something in the batch failed. Both
						// are logged, and the batch is cleared either way.
						string result = Program.HisService.GetApplyBill(Program.User.UserName, Program.User.UserPassword, infos.ToArray(), ref totalSuccess);
						// A null or empty result means the service reported no problem for the
						// batch.
						if (result != null && result != "")
						{
							rtbInfoList.Text += $"\r\n 错误：业务{result.Trim()}";
						}
						// Both totals grow by the service's own count, not by the batch size, so
						// records the service refused are not counted as imported.
						successRowCount += totalSuccess;
						successTotalCount += totalSuccess;
						// Resetting rowCount and clearing infos start the next batch; a call that
						// throws is logged and its batch dropped the same way.
						rowCount = 0;
						// Shows the running per-click total after each batch, so progress is
						// visible during long sheets.
						rtbInfoList.Text += $"\r\n 已导入成功数据：{successTotalCount}条";
						// Clearing the list does not touch the array already sent, because ToArray
						// copied the records.
						infos.Clear();
					}
					catch (Exception ex)
					{
						// The whole exception text, stack trace included, goes to the log.
						rtbInfoList.Text += $"\r\n 异常：{ex}。";
						rowCount = 0;
						infos.Clear();
					}
				}
				// Written once all rows of the sheet are done, including when no batch succeeded.
				rtbInfoList.Text += $"\r\n 信息：文件\"{excelName}\"共导入成功{successRowCount}条记录。\r\n";
				break;
			}
			case "血型复核信息":
			{
				successRowCount = 0;
				int rowCount = 0;
				// Holds the validated TestInfo objects directly, because this file has no wrapper
				// type.
				List<TestInfo> infos = new List<TestInfo>();
				// This file has no detail sheet, so no detail list is passed in; ValidInputMenu
				// never touches it for single-sheet files.
				dynamic detailList = null;
				dynamic validResult = null;
				for (int row = 2; row <= rows; row++)
				{
					try
					{
						// For this file ValidInputMenu returns 1 after a valid row, so every row
						// that passes validation is kept.
						if (ValidInputMenu(workbook, excelName, row, ref detailList, ref validResult) > 0)
						{
							// The validated master object itself is the uploaded record; there is
							// no wrapper with a detail array.
							infos.Add((TestInfo)validResult);
						}
						rowCount++;
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：{2}", "Sheet1", row, ex);
						continue;
					}
					// Same trigger as in the first case. With validRow at 100 and 30 data rows,
					// only one upload happens, after sheet row 31.
					if (rowCount != validRow && (rowCount >= validRow || rows - row != 0))
					{
						continue;
					}
					try
					{
						int totalSuccess = 0;
						// Sends the batch of TestInfo records through GetTestInfo with the
						// logged-in user's name and password, as every case does.
						string result = Program.HisService.GetTestInfo(Program.User.UserName, Program.User.UserPassword, infos.ToArray(), ref totalSuccess);
						if (result != null && result != "")
						{
							rtbInfoList.Text += $"\r\n 错误：业务{result.Trim()}";
						}
						successRowCount += totalSuccess;
						successTotalCount += totalSuccess;
						rowCount = 0;
						rtbInfoList.Text += $"\r\n 已导入成功数据：{successTotalCount}条";
						infos.Clear();
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += $"\r\n 异常：{ex}。";
						rowCount = 0;
						infos.Clear();
					}
				}
				rtbInfoList.Text += $"\r\n 信息：文件\"{excelName}\"共导入成功{successRowCount}条记录。\r\n";
				break;
			}
			case "交叉配血信息":
			{
				successRowCount = 0;
				int rowCount = 0;
				// Each record pairs a MatchingInfo master with the MatchingListInfo details taken
				// from the second sheet.
				List<MatchingInfoClex> infos = new List<MatchingInfoClex>();
				dynamic validResult = null;
				for (int row = 2; row <= rows; row++)
				{
					try
					{
						List<MatchingListInfo> details = new List<MatchingListInfo>();
						dynamic detailList = details;
						// Detail rows are linked by the property named in masterKeyProperty, which
						// is HosMatchId under setting "0" and Id otherwise.
						if (ValidInputMenu(workbook, excelName, row, ref detailList, ref validResult) > 0)
						{
							infos.Add(new MatchingInfoClex
							{
								MatchingInfo = validResult,
								MatchingListInfos = details.ToArray()
							});
						}
						rowCount++;
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：{2}", "Sheet1", row, ex);
						continue;
					}
					if (rowCount != validRow && (rowCount >= validRow || rows - row != 0))
					{
						continue;
					}
					try
					{
						rowCount = 0;
						int totalSuccess = 0;
						// Uploads the cross-match records through GetMatchInfo.
						string result = Program.HisService.GetMatchInfo(Program.User.UserName, Program.User.UserPassword, infos.ToArray(), ref totalSuccess);
						if (result != null && result != "")
						{
							rtbInfoList.Text += $"\r\n 错误：业务{result.Trim()}";
						}
						successRowCount += totalSuccess;
						successTotalCount += totalSuccess;
						rowCount = 0;
						rtbInfoList.Text += $"\r\n 已导入成功数据：{successTotalCount}条";
						infos.Clear();
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += $"\r\n 异常：{ex}。";
						rowCount = 0;
						infos.Clear();
					}
				}
				rtbInfoList.Text += $"\r\n 信息：文件\"{excelName}\"共导入成功{successRowCount}条记录。\r\n";
				break;
			}
			case "交叉配血取消信息":
			{
				successRowCount = 0;
				int rowCount = 0;
				// Each record pairs a MatchAnnul master with its MatchAnnulList details, linked on
				// the master's Id.
				List<MatchAnnulClex> infos = new List<MatchAnnulClex>();
				dynamic validResult = null;
				for (int row = 2; row <= rows; row++)
				{
					try
					{
						List<MatchAnnulList> details = new List<MatchAnnulList>();
						dynamic detailList = details;
						if (ValidInputMenu(workbook, excelName, row, ref detailList, ref validResult) > 0)
						{
							infos.Add(new MatchAnnulClex
							{
								MatchAnnul = validResult,
								MatchAnnulLists = details.ToArray()
							});
						}
						rowCount++;
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：{2}", "Sheet1", row, ex);
						continue;
					}
					if (rowCount != validRow && (rowCount >= validRow || rows - row != 0))
					{
						continue;
					}
					try
					{
						int totalSuccess = 0;
						// Uploads the cross-match cancellations through GetMatchAnnulInfo.
						string result = Program.HisService.GetMatchAnnulInfo(Program.User.UserName, Program.User.UserPassword, infos.ToArray(), ref totalSuccess);
						if (result != null && result != "")
						{
							rtbInfoList.Text += $"\r\n 错误：业务{result.Trim()}";
						}
						successRowCount += totalSuccess;
						successTotalCount += totalSuccess;
						rowCount = 0;
						rtbInfoList.Text += $"\r\n 已导入成功数据：{successTotalCount}条";
						infos.Clear();
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += $"\r\n 异常：{ex}。";
						rowCount = 0;
						infos.Clear();
					}
				}
				rtbInfoList.Text += $"\r\n 信息：文件\"{excelName}\"共导入成功{successRowCount}条记录。\r\n";
				break;
			}
			case "临床发血信息":
			{
				successRowCount = 0;
				int rowCount = 0;
				// Each record pairs a SendToClinicInfo master with its SendToClinicListInfo
				// details, linked on the master's Id.
				List<SendToClinicInfoClex> infos = new List<SendToClinicInfoClex>();
				dynamic validResult = null;
				for (int row = 2; row <= rows; row++)
				{
					try
					{
						List<SendToClinicListInfo> details = new List<SendToClinicListInfo>();
						dynamic detailList = details;
						if (ValidInputMenu(workbook, excelName, row, ref detailList, ref validResult) > 0)
						{
							infos.Add(new SendToClinicInfoClex
							{
								SendToClinicInfo = validResult,
								SendToClinicListInfo = details.ToArray()
							});
						}
						rowCount++;
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：{2}", "Sheet1", row, ex);
						continue;
					}
					if (rowCount != validRow && (rowCount >= validRow || rows - row != 0))
					{
						continue;
					}
					try
					{
						int totalSuccess = 0;
						// Uploads the clinic issue records through GetSendToClinical.
						string result = Program.HisService.GetSendToClinical(Program.User.UserName, Program.User.UserPassword, infos.ToArray(), ref totalSuccess);
						if (result != null && result != "")
						{
							rtbInfoList.Text += $"\r\n 错误：业务{result.Trim()}";
						}
						successRowCount += totalSuccess;
						successTotalCount += totalSuccess;
						rowCount = 0;
						rtbInfoList.Text += $"\r\n 已导入成功数据：{successTotalCount}条";
						infos.Clear();
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += $"\r\n 异常：{ex}。";
						rowCount = 0;
						infos.Clear();
					}
				}
				rtbInfoList.Text += $"\r\n 信息：文件\"{excelName}\"共导入成功{successRowCount}条记录。\r\n";
				break;
			}
			case "发血回退信息":
			{
				successRowCount = 0;
				int rowCount = 0;
				// Each record pairs a BloodClinicRollbackInfo master with its
				// BloodClinicRollbackInfoList details.
				List<BloodClinicRollBackInfoClex> infos = new List<BloodClinicRollBackInfoClex>();
				dynamic validResult = null;
				for (int row = 2; row <= rows; row++)
				{
					try
					{
						List<BloodClinicRollbackInfoList> details = new List<BloodClinicRollbackInfoList>();
						dynamic detailList = details;
						if (ValidInputMenu(workbook, excelName, row, ref detailList, ref validResult) > 0)
						{
							infos.Add(new BloodClinicRollBackInfoClex
							{
								BloodClinicRollbackInfo = validResult,
								BloodClinicRollbackInfoLists = details.ToArray()
							});
						}
						rowCount++;
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：{2}", "Sheet1", row, ex);
						continue;
					}
					if (rowCount != validRow && (rowCount >= validRow || rows - row != 0))
					{
						continue;
					}
					try
					{
						int totalSuccess = 0;
						// Uploads these records through GetSendBackInfo.
						string result = Program.HisService.GetSendBackInfo(Program.User.UserName, Program.User.UserPassword, infos.ToArray(), ref totalSuccess);
						if (result != null && result != "")
						{
							rtbInfoList.Text += $"\r\n 错误：业务{result.Trim()}";
						}
						successRowCount += totalSuccess;
						successTotalCount += totalSuccess;
						rowCount = 0;
						rtbInfoList.Text += $"\r\n 已导入成功数据：{successTotalCount}条";
						infos.Clear();
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += $"\r\n 异常：{ex}。";
						rowCount = 0;
						infos.Clear();
					}
				}
				rtbInfoList.Text += $"\r\n 信息：文件\"{excelName}\"共导入成功{successRowCount}条记录。\r\n";
				break;
			}
			case "报废血液信息":
			{
				successRowCount = 0;
				int rowCount = 0;
				// Each record carries the master object in RejectInfo and its RejectListInfo
				// details.
				List<BloodRejectClex> infos = new List<BloodRejectClex>();
				dynamic validResult = null;
				for (int row = 2; row <= rows; row++)
				{
					try
					{
						List<RejectListInfo> details = new List<RejectListInfo>();
						dynamic detailList = details;
						if (ValidInputMenu(workbook, excelName, row, ref detailList, ref validResult) > 0)
						{
							infos.Add(new BloodRejectClex
							{
								RejectInfo = validResult,
								RejectListInfos = details.ToArray()
							});
						}
						rowCount++;
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：{2}", "Sheet1", row, ex);
						continue;
					}
					if (rowCount != validRow && (rowCount >= validRow || rows - row != 0))
					{
						continue;
					}
					try
					{
						int totalSuccess = 0;
						// Uploads the reject records through GetRejectInfo.
						string result = Program.HisService.GetRejectInfo(Program.User.UserName, Program.User.UserPassword, infos.ToArray(), ref totalSuccess);
						if (result != null && result != "")
						{
							rtbInfoList.Text += $"\r\n 错误：业务{result.Trim()}";
						}
						successRowCount += totalSuccess;
						successTotalCount += totalSuccess;
						rowCount = 0;
						rtbInfoList.Text += $"\r\n 已导入成功数据：{successTotalCount}条";
						infos.Clear();
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += $"\r\n 异常：{ex}。";
						rowCount = 0;
						infos.Clear();
					}
				}
				rtbInfoList.Text += $"\r\n 信息：文件\"{excelName}\"共导入成功{successRowCount}条记录。\r\n";
				break;
			}
			case "退血申请信息":
			{
				successRowCount = 0;
				int rowCount = 0;
				// Each record pairs a RollbackApplyInfo master with its RollbackApplyInfoList
				// details.
				List<RollbackApplyInfoClex> infos = new List<RollbackApplyInfoClex>();
				dynamic validResult = null;
				for (int row = 2; row <= rows; row++)
				{
					try
					{
						List<RollbackApplyInfoList> details = new List<RollbackApplyInfoList>();
						dynamic detailList = details;
						if (ValidInputMenu(workbook, excelName, row, ref detailList, ref validResult) > 0)
						{
							infos.Add(new RollbackApplyInfoClex
							{
								RollbackApplyInfo = validResult,
								RollbackApplyInfoList = details.ToArray()
							});
						}
						rowCount++;
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：{2}", "Sheet1", row, ex);
						continue;
					}
					if (rowCount != validRow && (rowCount >= validRow || rows - row != 0))
					{
						continue;
					}
					try
					{
						int totalSuccess = 0;
						// Uploads these records through GetRollbackApply.
						string result = Program.HisService.GetRollbackApply(Program.User.UserName, Program.User.UserPassword, infos.ToArray(), ref totalSuccess);
						if (result != null && result != "")
						{
							rtbInfoList.Text += $"\r\n 错误：业务{result.Trim()}";
						}
						successRowCount += totalSuccess;
						successTotalCount += totalSuccess;
						rowCount = 0;
						rtbInfoList.Text += $"\r\n 已导入成功数据：{successTotalCount}条";
						infos.Clear();
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += $"\r\n 异常：{ex}。";
						rowCount = 0;
						infos.Clear();
					}
				}
				rtbInfoList.Text += $"\r\n 信息：文件\"{excelName}\"共导入成功{successRowCount}条记录。\r\n";
				break;
			}
			case "退回血站信息":
			{
				successRowCount = 0;
				int rowCount = 0;
				// Each record pairs a BloodRollbackInfo master with its BloodRollbackInfoList
				// details.
				List<BloodRollbackInfoClex> infos = new List<BloodRollbackInfoClex>();
				dynamic validResult = null;
				for (int row = 2; row <= rows; row++)
				{
					try
					{
						List<BloodRollbackInfoList> details = new List<BloodRollbackInfoList>();
						dynamic detailList = details;
						if (ValidInputMenu(workbook, excelName, row, ref detailList, ref validResult) > 0)
						{
							infos.Add(new BloodRollbackInfoClex
							{
								BloodRollbackInfo = validResult,
								BloodRollbackInfoList = details.ToArray()
							});
						}
						rowCount++;
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：{2}", "Sheet1", row, ex);
						continue;
					}
					if (rowCount != validRow && (rowCount >= validRow || rows - row != 0))
					{
						continue;
					}
					try
					{
						int totalSuccess = 0;
						// Uploads these records through GetBloodRollBack.
						string result = Program.HisService.GetBloodRollBack(Program.User.UserName, Program.User.UserPassword, infos.ToArray(), ref totalSuccess);
						if (result != null && result != "")
						{
							rtbInfoList.Text += $"\r\n 错误：业务{result.Trim()}";
						}
						successRowCount += totalSuccess;
						successTotalCount += totalSuccess;
						rowCount = 0;
						rtbInfoList.Text += $"\r\n 已导入成功数据：{successTotalCount}条";
						infos.Clear();
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += $"\r\n 异常：{ex}。";
						rowCount = 0;
						infos.Clear();
					}
				}
				rtbInfoList.Text += $"\r\n 信息：文件\"{excelName}\"共导入成功{successRowCount}条记录。\r\n";
				break;
			}
			case "外调血发血信息":
			{
				successRowCount = 0;
				int rowCount = 0;
				// Each record pairs a SendToHospitalInfo master with its SendToHospitalListInfo
				// details.
				List<SendToHospitalInfoClex> infos = new List<SendToHospitalInfoClex>();
				dynamic validResult = null;
				for (int row = 2; row <= rows; row++)
				{
					try
					{
						List<SendToHospitalListInfo> details = new List<SendToHospitalListInfo>();
						dynamic detailList = details;
						if (ValidInputMenu(workbook, excelName, row, ref detailList, ref validResult) > 0)
						{
							infos.Add(new SendToHospitalInfoClex
							{
								SendToHospitalInfo = validResult,
								SendToHospitalListInfo = details.ToArray()
							});
						}
						rowCount++;
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：{2}", "Sheet1", row, ex);
						continue;
					}
					if (rowCount != validRow && (rowCount >= validRow || rows - row != 0))
					{
						continue;
					}
					try
					{
						int totalSuccess = 0;
						// Uploads these records through GetSendToHospitalInfo.
						string result = Program.HisService.GetSendToHospitalInfo(Program.User.UserName, Program.User.UserPassword, infos.ToArray(), ref totalSuccess);
						if (result != null && result != "")
						{
							rtbInfoList.Text += $"\r\n 错误：业务{result.Trim()}";
						}
						successRowCount += totalSuccess;
						successTotalCount += totalSuccess;
						rowCount = 0;
						rtbInfoList.Text += $"\r\n 已导入成功数据：{successTotalCount}条";
						infos.Clear();
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += $"\r\n 异常：{ex}。";
						rowCount = 0;
						infos.Clear();
					}
				}
				rtbInfoList.Text += $"\r\n 信息：文件\"{excelName}\"共导入成功{successRowCount}条记录。\r\n";
				break;
			}
			case "调血回退信息":
			{
				successRowCount = 0;
				int rowCount = 0;
				// Each record pairs a BloodSendRollbackInfo master with its
				// BloodSendRollbackInfoList details.
				List<BloodSendRollbackInfoClex> infos = new List<BloodSendRollbackInfoClex>();
				dynamic validResult = null;
				for (int row = 2; row <= rows; row++)
				{
					try
					{
						List<BloodSendRollbackInfoList> details = new List<BloodSendRollbackInfoList>();
						dynamic detailList = details;
						if (ValidInputMenu(workbook, excelName, row, ref detailList, ref validResult) > 0)
						{
							infos.Add(new BloodSendRollbackInfoClex
							{
								BloodSendRollbackInfo = validResult,
								BloodSendRollbackInfoList = details.ToArray()
							});
						}
						rowCount++;
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：{2}", "Sheet1", row, ex);
						continue;
					}
					if (rowCount != validRow && (rowCount >= validRow || rows - row != 0))
					{
						continue;
					}
					try
					{
						int totalSuccess = 0;
						// Uploads these records through GetBloodSendRollbackInfo.
						string result = Program.HisService.GetBloodSendRollbackInfo(Program.User.UserName, Program.User.UserPassword, infos.ToArray(), ref totalSuccess);
						if (result != null && result != "")
						{
							rtbInfoList.Text += $"\r\n 错误：业务{result.Trim()}";
						}
						successRowCount += totalSuccess;
						successTotalCount += totalSuccess;
						rowCount = 0;
						rtbInfoList.Text += $"\r\n 已导入成功数据：{successTotalCount}条";
						infos.Clear();
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += $"\r\n 异常：{ex}。";
						rowCount = 0;
						infos.Clear();
					}
				}
				rtbInfoList.Text += $"\r\n 信息：文件\"{excelName}\"共导入成功{successRowCount}条记录。\r\n";
				break;
			}
			case "输血反应":
			{
				successRowCount = 0;
				int rowCount = 0;
				// Each record pairs a TranReactionInfo master with its TranReactionListInfo
				// details, linked on the master's Id.
				List<TranReactionClex> infos = new List<TranReactionClex>();
				dynamic validResult = null;
				for (int row = 2; row <= rows; row++)
				{
					try
					{
						List<TranReactionListInfo> details = new List<TranReactionListInfo>();
						dynamic detailList = details;
						if (ValidInputMenu(workbook, excelName, row, ref detailList, ref validResult) > 0)
						{
							infos.Add(new TranReactionClex
							{
								TranReactionInfo = validResult,
								TranReactionListInfos = details.ToArray()
							});
						}
						rowCount++;
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += string.Format("\r\n 错误：\"{0}\"第\"{1}\"行验证信息异常：{2}", "Sheet1", row, ex);
						continue;
					}
					if (rowCount != validRow && (rowCount >= validRow || rows - row != 0))
					{
						continue;
					}
					try
					{
						int totalSuccess = 0;
						// Uploads these records through GetTranReactionInfo.
						string result = Program.HisService.GetTranReactionInfo(Program.User.UserName, Program.User.UserPassword, infos.ToArray(), ref totalSuccess);
						if (result != null && result != "")
						{
							rtbInfoList.Text += $"\r\n 错误：业务{result.Trim()}";
						}
						successRowCount += totalSuccess;
						successTotalCount += totalSuccess;
						rowCount = 0;
						rtbInfoList.Text += $"\r\n 已导入成功数据：{successTotalCount}条";
						infos.Clear();
					}
					catch (Exception ex)
					{
						rtbInfoList.Text += $"\r\n 异常：{ex}。";
						rowCount = 0;
						infos.Clear();
					}
				}
				rtbInfoList.Text += $"\r\n 信息：文件\"{excelName}\"共导入成功{successRowCount}条记录。\r\n";
				break;
			}
			}
		}

		/// <summary>
		/// RegisterImportFiles must run before the list is filled, because it creates the dictionary
		/// that supplies the list entries.
		/// </summary>
		private void ExcelToData_Load(object sender, EventArgs e)
		{
			RegisterImportFiles();
			foreach (KeyValuePair<string, List<string>> item in global::Validate.Validate.fileNameSheetNameDictionary)
			{
				// The items are the registry key strings themselves, which is why ToData can
				// select an entry by setting SelectedItem to the bare file name.
				lbFileNames.Items.Add(item.Key);
			}
		}

		private void btnLog_Click(object sender, EventArgs e)
		{
			// Passing false makes LogSave prompt for a file. It does nothing when the log is
			// empty.
			LogSave(isAuto: false);
		}

		/// <summary>
		/// Dispose releases the form's components before Close is called.
		/// </summary>
		private void closeBT_Click(object sender, EventArgs e)
		{
			Dispose();
			Close();
		}

		private void tabPage1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Asks the web service whether this hospital's text interface uses dictionary codes. "0"
		/// selects code-and-name columns, and any other non-empty value selects id columns. It then
		/// rebuilds the shared sheet, class and column registries. The order in which entries are
		/// added is the required order of sheets and header columns in the workbooks.
		/// </summary>
		private void RegisterImportFiles()
		{
			// Reads the hospital's text-interface setting from the service using the logged-in
			// user's hospital id. The returned string chooses the column layout registered below.
			string textPost = Program.ExService.SelectSystemSettingsInfos(Program.User.HospitalId);
			// With no setting returned, the registries and masterKeyProperty are left as they were
			// and nothing new is registered.
			if (textPost == "")
			{
				rtbInfoList.Text += "未找到对应的参数：System_TextPost【文本接口需要医院HIS对字典信息【0-否 1-是】】！";
				return;
			}
			// Rebuilt on every call. Each registered file name needs an entry here, or the lookup
			// in ValidInputMenu fails for that file.
			masterKeyProperty = new Dictionary<string, string>
			{
				{
					"用血申请信息",
					"BillId"
				},
				{
					"血型复核信息",
					"BillId"
				}
			};
			// The link key follows the same switch as the columns: with "0", 交叉配血信息 links detail
			// rows on its hospital-side id instead of Id.
			if (textPost == "0")
			{
				// HosMatchId is also the second MatchingInfo column under "0", so that column
				// supplies the value the detail rows must carry in their first column.
				masterKeyProperty.Add("交叉配血信息", "HosMatchId");
				masterKeyProperty.Add("交叉配血取消信息", "Id");
				masterKeyProperty.Add("临床发血信息", "Id");
				masterKeyProperty.Add("发血回退信息", "Id");
				masterKeyProperty.Add("报废血液信息", "Id");
				masterKeyProperty.Add("退血申请信息", "Id");
				masterKeyProperty.Add("退回血站信息", "Id");
				masterKeyProperty.Add("外调血发血信息", "Id");
				masterKeyProperty.Add("调血回退信息", "Id");
				masterKeyProperty.Add("输血反应", "Id");
			}
			else
			{
				// Under any other non-empty setting, every file from 交叉配血信息 onward links on Id.
				masterKeyProperty.Add("交叉配血信息", "Id");
				masterKeyProperty.Add("交叉配血取消信息", "Id");
				masterKeyProperty.Add("临床发血信息", "Id");
				masterKeyProperty.Add("发血回退信息", "Id");
				masterKeyProperty.Add("报废血液信息", "Id");
				masterKeyProperty.Add("退血申请信息", "Id");
				masterKeyProperty.Add("退回血站信息", "Id");
				masterKeyProperty.Add("外调血发血信息", "Id");
				masterKeyProperty.Add("调血回退信息", "Id");
				masterKeyProperty.Add("输血反应", "Id");
			}
			// The registries are replaced rather than added to, so calling this again cannot leave
			// duplicate keys behind.
			global::Validate.Validate.fileNameSheetNameDictionary = new Dictionary<string, List<string>>();
			global::Validate.Validate.fileNameSheetClassNameDictionary = new Dictionary<string, List<string>>();
			global::Validate.Validate.classNamePropertyNameDictionary = new Dictionary<string, List<string>>();
			// 用血申请信息 is registered first; the folder import processes files in this order.
			global::Validate.Validate.fileNameSheetNameDictionary.Add("用血申请信息", new List<string>());
			// Sheet names are matched exactly and by position against the workbook's worksheets,
			// so a workbook whose tabs were renamed is rejected.
			global::Validate.Validate.fileNameSheetNameDictionary["用血申请信息"].Add("Sheet1");
			global::Validate.Validate.fileNameSheetNameDictionary["用血申请信息"].Add("Sheet2");
			// Class names sit at the same positions as the sheet names above, and
			// ValidColumnDesign relies on that pairing.
			global::Validate.Validate.fileNameSheetClassNameDictionary.Add("用血申请信息", new List<string>());
			global::Validate.Validate.fileNameSheetClassNameDictionary["用血申请信息"].Add("ClinicApplyBillInfo");
			global::Validate.Validate.fileNameSheetClassNameDictionary["用血申请信息"].Add("ClinicApplyProduct");
			// The order of the Add calls is the required left-to-right header order. Each of this
			// class's three switches swaps one id column for a code-and-name pair, giving 30
			// columns under "0" and 27 otherwise.
			global::Validate.Validate.classNamePropertyNameDictionary.Add("ClinicApplyBillInfo", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("HospitalId");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("BillId");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("UseTypeCode");
				global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("UseTypeName");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("UseTypeId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("InHospitalId");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("LocalHospitalId");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("CaseId");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("Name");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("SexId");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("Age");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("AgeTypeId");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("IdCard");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("Birthday");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("ApanageId");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("OfficeCode");
				global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("OfficeName");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("OfficeId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("BedNumber");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("HistoryId");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("Pregnant");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("Birth");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("TransDate");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("ICD10");
				global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("IllnessName");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("IllnessId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("Aim");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("Allow");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("ApplyDoctor");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("AuditDoctor");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("RequistionDate");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("BloodType");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyBillInfo"].Add("BloodRh");
			global::Validate.Validate.classNamePropertyNameDictionary.Add("ClinicApplyProduct", new List<string>());
			// The first detail column is the link: its value must equal the master's BillId for
			// the row to attach.
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyProduct"].Add("ParentId");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyProduct"].Add("ProductId");
			global::Validate.Validate.classNamePropertyNameDictionary["ClinicApplyProduct"].Add("Amount");
			// 血型复核信息 has a single sheet and no detail class, which is why ValidInputMenu accepts
			// it without detail rows.
			global::Validate.Validate.fileNameSheetNameDictionary.Add("血型复核信息", new List<string>());
			global::Validate.Validate.fileNameSheetNameDictionary["血型复核信息"].Add("Sheet1");
			global::Validate.Validate.fileNameSheetClassNameDictionary.Add("血型复核信息", new List<string>());
			global::Validate.Validate.fileNameSheetClassNameDictionary["血型复核信息"].Add("TestInfo");
			// Each switch in this class swaps one column for one, so TestInfo needs 14 columns
			// under either setting.
			global::Validate.Validate.classNamePropertyNameDictionary.Add("TestInfo", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("HospitalId");
			global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("BillId");
			global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("CaseId");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("MprojectCode");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("MprojectId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("Positive");
			global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("Minus");
			global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("Bloodrh");
			global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("Antibody1Id");
			global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("Antibody2Id");
			global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("Antibody3Id");
			global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("AntithesesId");
			global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("AlbumenId");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("TestManCode");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("TestManId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["TestInfo"].Add("TestDate");
			global::Validate.Validate.fileNameSheetNameDictionary.Add("交叉配血信息", new List<string>());
			global::Validate.Validate.fileNameSheetNameDictionary["交叉配血信息"].Add("Sheet1");
			global::Validate.Validate.fileNameSheetNameDictionary["交叉配血信息"].Add("Sheet2");
			global::Validate.Validate.fileNameSheetClassNameDictionary.Add("交叉配血信息", new List<string>());
			global::Validate.Validate.fileNameSheetClassNameDictionary["交叉配血信息"].Add("MatchingInfo");
			global::Validate.Validate.fileNameSheetClassNameDictionary["交叉配血信息"].Add("MatchingListInfo");
			// Ten columns under either setting. The second column is HosMatchId or Id, in step
			// with the link key chosen above.
			global::Validate.Validate.classNamePropertyNameDictionary.Add("MatchingInfo", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["MatchingInfo"].Add("HospitalId");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["MatchingInfo"].Add("HosMatchId");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["MatchingInfo"].Add("Id");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["MatchingInfo"].Add("BillId");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["MatchingInfo"].Add("MatcherCode");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["MatchingInfo"].Add("MatcherId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["MatchingInfo"].Add("MatchDate");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchingInfo"].Add("Positive");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchingInfo"].Add("Minus");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchingInfo"].Add("Bloodrh");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchingInfo"].Add("Testresult");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["MatchingInfo"].Add("ReTestManCode");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["MatchingInfo"].Add("ReTestManId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary.Add("MatchingListInfo", new List<string>());
			// MatchingId, the first column, carries the link to the master row. This class needs 9
			// columns under "0" and 7 otherwise.
			global::Validate.Validate.classNamePropertyNameDictionary["MatchingListInfo"].Add("MatchingId");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchingListInfo"].Add("BloodId");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchingListInfo"].Add("DonCode");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchingListInfo"].Add("ProCode");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["MatchingListInfo"].Add("MethordCode");
				global::Validate.Validate.classNamePropertyNameDictionary["MatchingListInfo"].Add("MethordName");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["MatchingListInfo"].Add("MethordId");
			}
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["MatchingListInfo"].Add("MatchingResultCode");
				global::Validate.Validate.classNamePropertyNameDictionary["MatchingListInfo"].Add("MatchingResultName");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["MatchingListInfo"].Add("MatchingResultId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["MatchingListInfo"].Add("AllowSend");
			global::Validate.Validate.fileNameSheetNameDictionary.Add("交叉配血取消信息", new List<string>());
			global::Validate.Validate.fileNameSheetNameDictionary["交叉配血取消信息"].Add("Sheet1");
			global::Validate.Validate.fileNameSheetNameDictionary["交叉配血取消信息"].Add("Sheet2");
			global::Validate.Validate.fileNameSheetClassNameDictionary.Add("交叉配血取消信息", new List<string>());
			global::Validate.Validate.fileNameSheetClassNameDictionary["交叉配血取消信息"].Add("MatchAnnul");
			global::Validate.Validate.fileNameSheetClassNameDictionary["交叉配血取消信息"].Add("MatchAnnulList");
			// Eight columns under "0" and seven otherwise, with Id first, which is the link key
			// for this file.
			global::Validate.Validate.classNamePropertyNameDictionary.Add("MatchAnnul", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnul"].Add("Id");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnul"].Add("HospitalId");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnul"].Add("BillId");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnul"].Add("MatchId");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnul"].Add("RecedeDate");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnul"].Add("StanderCode");
				global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnul"].Add("ReasonCode");
				global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnul"].Add("ReasonName");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnul"].Add("StanderId");
				global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnul"].Add("ReasonId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary.Add("MatchAnnulList", new List<string>());
			// ParentId comes first and holds the master Id that groups the detail rows.
			global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnulList"].Add("ParentId");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnulList"].Add("BloodId");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnulList"].Add("DonCode");
			global::Validate.Validate.classNamePropertyNameDictionary["MatchAnnulList"].Add("ProCode");
			global::Validate.Validate.fileNameSheetNameDictionary.Add("临床发血信息", new List<string>());
			global::Validate.Validate.fileNameSheetNameDictionary["临床发血信息"].Add("Sheet1");
			global::Validate.Validate.fileNameSheetNameDictionary["临床发血信息"].Add("Sheet2");
			global::Validate.Validate.fileNameSheetClassNameDictionary.Add("临床发血信息", new List<string>());
			global::Validate.Validate.fileNameSheetClassNameDictionary["临床发血信息"].Add("SendToClinicInfo");
			global::Validate.Validate.fileNameSheetClassNameDictionary["临床发血信息"].Add("SendToClinicListInfo");
			// Nine columns under either setting, because its one switch swaps a column for a
			// column.
			global::Validate.Validate.classNamePropertyNameDictionary.Add("SendToClinicInfo", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicInfo"].Add("Id");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicInfo"].Add("HospitalId");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicInfo"].Add("BillId");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicInfo"].Add("SenderCode");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicInfo"].Add("SenderId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicInfo"].Add("SendDate");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicInfo"].Add("Positive");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicInfo"].Add("Minus");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicInfo"].Add("BloodRh");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicInfo"].Add("Testresult");
			global::Validate.Validate.classNamePropertyNameDictionary.Add("SendToClinicListInfo", new List<string>());
			// Six columns, with ParentId first for the link.
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicListInfo"].Add("ParentId");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicListInfo"].Add("BloodId");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicListInfo"].Add("DonId");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicListInfo"].Add("ProId");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicListInfo"].Add("StateId");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToClinicListInfo"].Add("MatchId");
			global::Validate.Validate.fileNameSheetNameDictionary.Add("发血回退信息", new List<string>());
			global::Validate.Validate.fileNameSheetNameDictionary["发血回退信息"].Add("Sheet1");
			global::Validate.Validate.fileNameSheetNameDictionary["发血回退信息"].Add("Sheet2");
			global::Validate.Validate.fileNameSheetClassNameDictionary.Add("发血回退信息", new List<string>());
			global::Validate.Validate.fileNameSheetClassNameDictionary["发血回退信息"].Add("BloodClinicRollbackInfo");
			global::Validate.Validate.fileNameSheetClassNameDictionary["发血回退信息"].Add("BloodClinicRollbackInfoList");
			// HandlerId is registered under both settings, so under "0" the sheet carries
			// HandlerId as well as HandlerCode. That gives 10 columns under "0" and 9 otherwise.
			global::Validate.Validate.classNamePropertyNameDictionary.Add("BloodClinicRollbackInfo", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfo"].Add("Id");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfo"].Add("HospitalId");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfo"].Add("BillId");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfo"].Add("Receder");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfo"].Add("RecedeDate");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfo"].Add("HandlerId");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfo"].Add("HandlerCode");
				global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfo"].Add("ReasonCode");
				global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfo"].Add("ReasonName");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfo"].Add("AuditorId");
				global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfo"].Add("ReasonId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfo"].Add("ClinicSendId");
			global::Validate.Validate.classNamePropertyNameDictionary.Add("BloodClinicRollbackInfoList", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfoList"].Add("ParentId");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfoList"].Add("BloodId");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfoList"].Add("DonId");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodClinicRollbackInfoList"].Add("ProId");
			global::Validate.Validate.fileNameSheetNameDictionary.Add("报废血液信息", new List<string>());
			global::Validate.Validate.fileNameSheetNameDictionary["报废血液信息"].Add("Sheet1");
			global::Validate.Validate.fileNameSheetNameDictionary["报废血液信息"].Add("Sheet2");
			global::Validate.Validate.fileNameSheetClassNameDictionary.Add("报废血液信息", new List<string>());
			global::Validate.Validate.fileNameSheetClassNameDictionary["报废血液信息"].Add("RejectInfo");
			global::Validate.Validate.fileNameSheetClassNameDictionary["报废血液信息"].Add("RejectListInfo");
			// Eight columns under "0" and seven otherwise, since only the reason switch adds a
			// column.
			global::Validate.Validate.classNamePropertyNameDictionary.Add("RejectInfo", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["RejectInfo"].Add("Id");
			global::Validate.Validate.classNamePropertyNameDictionary["RejectInfo"].Add("HospitalId");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["RejectInfo"].Add("ReasonCode");
				global::Validate.Validate.classNamePropertyNameDictionary["RejectInfo"].Add("ReasonName");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["RejectInfo"].Add("ReasonId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["RejectInfo"].Add("RejectDate");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["RejectInfo"].Add("RejectorCode");
				global::Validate.Validate.classNamePropertyNameDictionary["RejectInfo"].Add("AuditorCode");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["RejectInfo"].Add("RejectorId");
				global::Validate.Validate.classNamePropertyNameDictionary["RejectInfo"].Add("AuditorId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["RejectInfo"].Add("IsDelete");
			global::Validate.Validate.classNamePropertyNameDictionary.Add("RejectListInfo", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["RejectListInfo"].Add("ParentId");
			global::Validate.Validate.classNamePropertyNameDictionary["RejectListInfo"].Add("BloodId");
			global::Validate.Validate.classNamePropertyNameDictionary["RejectListInfo"].Add("DonCode");
			global::Validate.Validate.classNamePropertyNameDictionary["RejectListInfo"].Add("ProCode");
			global::Validate.Validate.fileNameSheetNameDictionary.Add("退血申请信息", new List<string>());
			global::Validate.Validate.fileNameSheetNameDictionary["退血申请信息"].Add("Sheet1");
			global::Validate.Validate.fileNameSheetNameDictionary["退血申请信息"].Add("Sheet2");
			global::Validate.Validate.fileNameSheetClassNameDictionary.Add("退血申请信息", new List<string>());
			global::Validate.Validate.fileNameSheetClassNameDictionary["退血申请信息"].Add("RollbackApplyInfo");
			global::Validate.Validate.fileNameSheetClassNameDictionary["退血申请信息"].Add("RollbackApplyInfoList");
			// Eight columns under "0" and seven otherwise, since only the reason switch adds a
			// column.
			global::Validate.Validate.classNamePropertyNameDictionary.Add("RollbackApplyInfo", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfo"].Add("Id");
			global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfo"].Add("HospitalId");
			global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfo"].Add("OrgId");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfo"].Add("StanderCode");
				global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfo"].Add("AuditorCode");
				global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfo"].Add("ReasonCode");
				global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfo"].Add("ReasonName");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfo"].Add("StanderId");
				global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfo"].Add("AuditorId");
				global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfo"].Add("ReasonId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfo"].Add("ApplyDate");
			global::Validate.Validate.classNamePropertyNameDictionary.Add("RollbackApplyInfoList", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfoList"].Add("ParentId");
			global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfoList"].Add("BloodId");
			global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfoList"].Add("DonId");
			global::Validate.Validate.classNamePropertyNameDictionary["RollbackApplyInfoList"].Add("ProId");
			global::Validate.Validate.fileNameSheetNameDictionary.Add("退回血站信息", new List<string>());
			global::Validate.Validate.fileNameSheetNameDictionary["退回血站信息"].Add("Sheet1");
			global::Validate.Validate.fileNameSheetNameDictionary["退回血站信息"].Add("Sheet2");
			global::Validate.Validate.fileNameSheetClassNameDictionary.Add("退回血站信息", new List<string>());
			global::Validate.Validate.fileNameSheetClassNameDictionary["退回血站信息"].Add("BloodRollbackInfo");
			global::Validate.Validate.fileNameSheetClassNameDictionary["退回血站信息"].Add("BloodRollbackInfoList");
			// Six columns under either setting.
			global::Validate.Validate.classNamePropertyNameDictionary.Add("BloodRollbackInfo", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["BloodRollbackInfo"].Add("Id");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodRollbackInfo"].Add("HospitalId");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["BloodRollbackInfo"].Add("RecederCode");
				global::Validate.Validate.classNamePropertyNameDictionary["BloodRollbackInfo"].Add("AuditorCode");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["BloodRollbackInfo"].Add("RecederId");
				global::Validate.Validate.classNamePropertyNameDictionary["BloodRollbackInfo"].Add("AuditorId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["BloodRollbackInfo"].Add("RecedeDate");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodRollbackInfo"].Add("ApplyId");
			global::Validate.Validate.classNamePropertyNameDictionary.Add("BloodRollbackInfoList", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["BloodRollbackInfoList"].Add("ParentId");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodRollbackInfoList"].Add("BloodId");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodRollbackInfoList"].Add("DonCode");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodRollbackInfoList"].Add("ProCode");
			global::Validate.Validate.fileNameSheetNameDictionary.Add("外调血发血信息", new List<string>());
			global::Validate.Validate.fileNameSheetNameDictionary["外调血发血信息"].Add("Sheet1");
			global::Validate.Validate.fileNameSheetNameDictionary["外调血发血信息"].Add("Sheet2");
			global::Validate.Validate.fileNameSheetClassNameDictionary.Add("外调血发血信息", new List<string>());
			global::Validate.Validate.fileNameSheetClassNameDictionary["外调血发血信息"].Add("SendToHospitalInfo");
			global::Validate.Validate.fileNameSheetClassNameDictionary["外调血发血信息"].Add("SendToHospitalListInfo");
			// Six columns under either setting.
			global::Validate.Validate.classNamePropertyNameDictionary.Add("SendToHospitalInfo", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["SendToHospitalInfo"].Add("Id");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToHospitalInfo"].Add("HospitalId");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToHospitalInfo"].Add("HosCodeId");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToHospitalInfo"].Add("Taker");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["SendToHospitalInfo"].Add("SenderCode");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["SendToHospitalInfo"].Add("SenderId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["SendToHospitalInfo"].Add("SendDate");
			global::Validate.Validate.classNamePropertyNameDictionary.Add("SendToHospitalListInfo", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["SendToHospitalListInfo"].Add("ParentId");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToHospitalListInfo"].Add("BloodId");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToHospitalListInfo"].Add("DonCode");
			global::Validate.Validate.classNamePropertyNameDictionary["SendToHospitalListInfo"].Add("ProCode");
			global::Validate.Validate.fileNameSheetNameDictionary.Add("调血回退信息", new List<string>());
			global::Validate.Validate.fileNameSheetNameDictionary["调血回退信息"].Add("Sheet1");
			global::Validate.Validate.fileNameSheetNameDictionary["调血回退信息"].Add("Sheet2");
			global::Validate.Validate.fileNameSheetClassNameDictionary.Add("调血回退信息", new List<string>());
			global::Validate.Validate.fileNameSheetClassNameDictionary["调血回退信息"].Add("BloodSendRollbackInfo");
			global::Validate.Validate.fileNameSheetClassNameDictionary["调血回退信息"].Add("BloodSendRollbackInfoList");
			// Nine columns under "0" and eight otherwise, since only the reason switch adds a
			// column.
			global::Validate.Validate.classNamePropertyNameDictionary.Add("BloodSendRollbackInfo", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfo"].Add("Id");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfo"].Add("HospitalId");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfo"].Add("HosCodeId");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfo"].Add("Receder");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfo"].Add("HandlerCode");
				global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfo"].Add("AuditorCode");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfo"].Add("HandlerId");
				global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfo"].Add("AuditorId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfo"].Add("RecedeDate");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfo"].Add("ReasonCode");
				global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfo"].Add("ReasonName");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfo"].Add("ReasonId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary.Add("BloodSendRollbackInfoList", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfoList"].Add("ParentId");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfoList"].Add("BloodId");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfoList"].Add("DonCode");
			global::Validate.Validate.classNamePropertyNameDictionary["BloodSendRollbackInfoList"].Add("ProCode");
			global::Validate.Validate.fileNameSheetNameDictionary.Add("输血反应", new List<string>());
			global::Validate.Validate.fileNameSheetNameDictionary["输血反应"].Add("Sheet1");
			global::Validate.Validate.fileNameSheetNameDictionary["输血反应"].Add("Sheet2");
			global::Validate.Validate.fileNameSheetClassNameDictionary.Add("输血反应", new List<string>());
			global::Validate.Validate.fileNameSheetClassNameDictionary["输血反应"].Add("TranReactionInfo");
			global::Validate.Validate.fileNameSheetClassNameDictionary["输血反应"].Add("TranReactionListInfo");
			// HospitalId comes before Id here, while the link key is still Id. The office and
			// illness switches each add a column under "0", giving 33 columns there and 31
			// otherwise.
			global::Validate.Validate.classNamePropertyNameDictionary.Add("TranReactionInfo", new List<string>());
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("HospitalId");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("Id");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("CaseId");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("Name");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("SexId");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("NationId");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("Birthday");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("OfficeCode");
				global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("OfficeName");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("OfficeId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("Pregnant");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("Birth");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("HistoryId");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("ICD10");
				global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("IllnessName");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("IllnessId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("BloodTypeName");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("BloodTypeRh");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("ReflectId");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("StartDate");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("EndDate");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("BloodAmount");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("ReactionDate");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("ResultId");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("DeadDate");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("Reporter");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("ReportDate");
			if (textPost == "0")
			{
				global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("StanderCode");
			}
			else
			{
				global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("StanderId");
			}
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("DisposeDate");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("Describe");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("ClinicDisposition");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("DeadReason");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("OfficeDisposition");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("OpinionInfo");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionInfo"].Add("IsDelete");
			global::Validate.Validate.classNamePropertyNameDictionary.Add("TranReactionListInfo", new List<string>());
			// ParentId comes first and carries the link to the master Id.
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionListInfo"].Add("ParentId");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionListInfo"].Add("BloodId");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionListInfo"].Add("DonCode");
			global::Validate.Validate.classNamePropertyNameDictionary["TranReactionListInfo"].Add("ProCode");
		}

		/// <summary>
		/// Standard designer disposal; components holds only designer-created components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Dispose() reaches here with disposing true. Because components is never assigned,
			// only base.Dispose releases the controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout: it creates the controls, sets the dialog filters, places the
		/// buttons, list and log on the single tab page, and wires the Click and Load handlers. It
		/// must run before any control field is used.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ExcelToData));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnLog = new System.Windows.Forms.Button();
            this.rtbInfoList = new System.Windows.Forms.RichTextBox();
            this.closeBT = new System.Windows.Forms.Button();
            this.btnToDatas = new System.Windows.Forms.Button();
            this.lbFileNames = new System.Windows.Forms.ListBox();
            this.btnToData = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Excel2003|*.xls|Excel2007~|*.xlsx";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(161)))), ((int)(((byte)(189)))));
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage1.Controls.Add(this.btnLog);
            this.tabPage1.Controls.Add(this.rtbInfoList);
            this.tabPage1.Controls.Add(this.closeBT);
            this.tabPage1.Controls.Add(this.btnToDatas);
            this.tabPage1.Controls.Add(this.lbFileNames);
            this.tabPage1.Controls.Add(this.btnToData);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(672, 401);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "上传信息";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // btnLog
            // 
            this.btnLog.BackColor = System.Drawing.Color.Transparent;
            this.btnLog.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(161)))), ((int)(((byte)(189)))));
            this.btnLog.FlatAppearance.BorderSize = 0;
            this.btnLog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLog.ForeColor = System.Drawing.Color.White;
            this.btnLog.Image = global::DataManager.Properties.Resources.ButtonBg;
            this.btnLog.Location = new System.Drawing.Point(61, 360);
            this.btnLog.Margin = new System.Windows.Forms.Padding(0);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(80, 34);
            this.btnLog.TabIndex = 5;
            this.btnLog.Text = "日志保存";
            this.btnLog.UseVisualStyleBackColor = false;
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // rtbInfoList
            // 
            this.rtbInfoList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(96)))), ((int)(((byte)(132)))));
            this.rtbInfoList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbInfoList.Font = new System.Drawing.Font("宋体", 12F);
            this.rtbInfoList.ForeColor = System.Drawing.Color.White;
            this.rtbInfoList.Location = new System.Drawing.Point(209, 1);
            this.rtbInfoList.Margin = new System.Windows.Forms.Padding(0);
            this.rtbInfoList.Name = "rtbInfoList";
            this.rtbInfoList.Size = new System.Drawing.Size(460, 352);
            this.rtbInfoList.TabIndex = 4;
            this.rtbInfoList.Text = "";
            // 
            // closeBT
            // 
            this.closeBT.BackColor = System.Drawing.Color.Transparent;
            this.closeBT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(161)))), ((int)(((byte)(189)))));
            this.closeBT.FlatAppearance.BorderSize = 0;
            this.closeBT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.closeBT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.closeBT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeBT.ForeColor = System.Drawing.Color.White;
            this.closeBT.Image = global::DataManager.Properties.Resources.ButtonBg;
            this.closeBT.Location = new System.Drawing.Point(575, 360);
            this.closeBT.Margin = new System.Windows.Forms.Padding(0);
            this.closeBT.Name = "closeBT";
            this.closeBT.Size = new System.Drawing.Size(80, 34);
            this.closeBT.TabIndex = 4;
            this.closeBT.Text = "关 闭";
            this.closeBT.UseVisualStyleBackColor = false;
            this.closeBT.Click += new System.EventHandler(this.closeBT_Click);
            // 
            // btnToDatas
            // 
            this.btnToDatas.BackColor = System.Drawing.Color.Transparent;
            this.btnToDatas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(161)))), ((int)(((byte)(189)))));
            this.btnToDatas.FlatAppearance.BorderSize = 0;
            this.btnToDatas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnToDatas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnToDatas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToDatas.ForeColor = System.Drawing.Color.White;
            this.btnToDatas.Image = global::DataManager.Properties.Resources.ButtonBg;
            this.btnToDatas.Location = new System.Drawing.Point(485, 360);
            this.btnToDatas.Margin = new System.Windows.Forms.Padding(0);
            this.btnToDatas.Name = "btnToDatas";
            this.btnToDatas.Size = new System.Drawing.Size(80, 34);
            this.btnToDatas.TabIndex = 2;
            this.btnToDatas.Text = "选择文件夹";
            this.btnToDatas.UseVisualStyleBackColor = false;
            this.btnToDatas.Click += new System.EventHandler(this.btnToDatas_Click);
            // 
            // lbFileNames
            // 
            this.lbFileNames.AllowDrop = true;
            this.lbFileNames.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(96)))), ((int)(((byte)(132)))));
            this.lbFileNames.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbFileNames.Font = new System.Drawing.Font("宋体", 12F);
            this.lbFileNames.ForeColor = System.Drawing.Color.White;
            this.lbFileNames.FormattingEnabled = true;
            this.lbFileNames.ItemHeight = 16;
            this.lbFileNames.Location = new System.Drawing.Point(1, 1);
            this.lbFileNames.Margin = new System.Windows.Forms.Padding(0);
            this.lbFileNames.Name = "lbFileNames";
            this.lbFileNames.Size = new System.Drawing.Size(206, 352);
            this.lbFileNames.TabIndex = 4;
            // 
            // btnToData
            // 
            this.btnToData.BackColor = System.Drawing.Color.Transparent;
            this.btnToData.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(161)))), ((int)(((byte)(189)))));
            this.btnToData.FlatAppearance.BorderSize = 0;
            this.btnToData.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnToData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnToData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToData.ForeColor = System.Drawing.Color.White;
            this.btnToData.Image = global::DataManager.Properties.Resources.ButtonBg;
            this.btnToData.Location = new System.Drawing.Point(395, 360);
            this.btnToData.Margin = new System.Windows.Forms.Padding(0);
            this.btnToData.Name = "btnToData";
            this.btnToData.Size = new System.Drawing.Size(80, 34);
            this.btnToData.TabIndex = 1;
            this.btnToData.Text = "选择文件";
            this.btnToData.UseVisualStyleBackColor = false;
            this.btnToData.Click += new System.EventHandler(this.btnToData_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(-4, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(680, 427);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "文本文件|*.txt";
            // 
            // ExcelToData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(161)))), ((int)(((byte)(189)))));
            this.ClientSize = new System.Drawing.Size(670, 421);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExcelToData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "业务数据导入";
            this.Load += new System.EventHandler(this.ExcelToData_Load);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
