/*
 * Exports dictionary data to an Excel workbook from a WinForms dialog, with one worksheet per
 * dictionary. The export button fetches a map of sheet names to decimal ids, starts Excel through
 * Interop and, for each entry, loads style entries and JSON data, from the service or from
 * embedded resources for id 6. ToArray turns each JSON column map into a rectangular array that is
 * written in one block under a styled header row. A list box and a progress bar report each sheet.
 * The workbook is then saved as a copy to the chosen file, and Excel is quit in every case.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syralia.Json;

namespace DataManager
{
    /// <summary>
    /// 字典导出到Excel
    /// </summary>
    public class DictionaryToExcel : Form
    {
        /// <summary>
        /// Status log, newest first, since each sheet inserts its line at index 0 and later
        /// rewrites that same item.
        /// </summary>
        private ListBox lsbox;
        private Button btnExport;
        private Button btnClose;
        private IContainer components = null;
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Hidden until an export starts; it advances one step per worksheet.
        /// </summary>
        private ProgressBar progressBar1;

        public DictionaryToExcel()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// 将字典里的数据集转成数组
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        private object[,] ToArray(Dictionary<string, Collection<object>> dic)
        {
            object[,] arr;
            int r = 0, c = 0, rNum = 0;
            foreach (KeyValuePair<string, Collection<object>> kv in dic)
            {
                rNum = kv.Value.Count; break;
            }
            arr = new object[rNum, dic.Count];
            try
            {
                foreach (KeyValuePair<string, Collection<object>> kv in dic)
                {
                    r = 0;
                    foreach (object s in kv.Value)
                    {
                        if (s != null)
                            arr[r, c] = s;
                        else
                            arr[r, c] = "";
                        r++;
                    }
                    c++;
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return arr;
        }

        /// <summary>
        /// Does nothing when the dialog is cancelled or the file name is blank after trimming.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == this.saveFileDialog1.ShowDialog())
            {
                if (this.saveFileDialog1.FileName.Trim() != "")
                {
                    // Each key becomes a worksheet name, and its value selects which dictionary's
                    // styles and data are loaded.
                    var dics = (Dictionary<string, decimal>)Program.ExService.SelectSettingsEntityDics(Program.User.HospitalId).ToCSharp(typeof(Dictionary<string, decimal>));

                    Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
                    if (app == null) throw new Exception("文件导出失败，请检查您的计算机是否安装Excel！");
                    try
                    {
                        this.lsbox.Items.Clear();
                        this.progressBar1.Visible = true;
                        // One step per dictionary, so the bar is full after the last sheet.
                        this.progressBar1.Maximum = dics.Count;
                        this.progressBar1.Step = 1;
                        app.Visible = false;
                        // This template starts the workbook with a single worksheet, which is
                        // active and receives the first dictionary.
                        Workbook wBook = app.Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
                        // 创建工作表
                        Microsoft.Office.Interop.Excel.Worksheet w;
                        Microsoft.Office.Interop.Excel.Range range;
                        int wSheetNumber = 0;
                        foreach (var k in dics)
                        {
                            // After the first pass, the active sheet is the one added at the end
                            // of the previous pass.
                            w = (Microsoft.Office.Interop.Excel.Worksheet)wBook.ActiveSheet;
                            // Excel throws on a sheet name it rejects, such as a repeated one, and
                            // that exception lands in the catch below.
                            w.Name = k.Key;
                            w.Cells.Font.Size = 9;
                            wSheetNumber++;
                            DataManager.WebExportService.DataAndCss dataAndCss = null;
                            DataManager.WebExportService.ExportDicList[] css = null;
                            String dataJson = null;
                            Array data = null;

                            var dataType = typeof(Dictionary<string, System.Collections.ObjectModel.Collection<object>>);
                            // icd10比较特殊那些
                            if (k.Value != 6m)
                            {
                                dataAndCss = Program.ExService.SelectAttrAndCss(Program.User.HospitalId, k.Value);
                                css = dataAndCss.CSS;
                                dataJson = dataAndCss.DATA;
                            }
                            else
                            {
                                var cssType = typeof(DataManager.WebExportService.ExportDicList[]);
                                css = (DataManager.WebExportService.ExportDicList[])DataManager.Properties.Resources.Icd10Css.ToCSharp(cssType);
                                dataJson = DataManager.Properties.Resources.Icd10;
                            }
                            // Every null value becomes an empty JSON string before conversion,
                            // and ToArray also turns null items into "".
                            data = ToArray((Dictionary<string, Collection<object>>)System.Text.RegularExpressions.Regex.Replace(dataJson, "(?<=[\\[,:])null(?=[,\\]}])", "\"\"").ToCSharp(dataType));
                            int start = 0, firstDataRow = 2;
                            
                            // 属性数
                            int rowCount = data.GetLength(0);
                            int columnCount = data.GetLength(1);

                            this.lsbox.Items.Insert(0, k.Key + "表正在导出...");

                            // start counts only the entries whose Display is "1", so the nth
                            // displayed entry heads column n.
                            foreach (WebExportService.ExportDicList d in css)
                            {
                                if (d.Display == "1")
                                {
                                    start++;
                                    // app.Cells addresses the active sheet, which is w, so headers
                                    // go in row 1 of the current sheet.
                                    app.Cells[1, start] = d.AttributeName;
                                    // With no rows the range still stays under the header row.
                                    range = (Microsoft.Office.Interop.Excel.Range)w.Range[app.Cells[2, start], app.Cells[System.Math.Max(rowCount, 1) + 1, start]];
                                    range.Font.Size = d.FontSize;
                                    if (d.AttributeName.ToLower() == "id")
                                    {
                                        // 传统意义的ID应该为文本类型
                                        range.NumberFormat = "@";
                                    } else
                                    {
                                        // A style entry with no Format falls back to text, the
                                        // same format used for an id column.
                                        if (d.Format != null)
                                        {
                                            range.NumberFormat = d.Format;
                                        } else
                                        {
                                            range.NumberFormat = "@";
                                        }
                                    }

                                    // Any other Alignment value keeps Excel's default alignment.
                                    if (d.Alignment == "1")
                                    {
                                        range.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                                    }
                                    else if (d.Alignment == "2")
                                    {
                                        range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                                    }
                                    else if (d.Alignment == "3")
                                    {
                                        range.HorizontalAlignment = XlHAlign.xlHAlignRight;
                                    }

                                }
                            }
                            
                            // Data starts at row firstDataRow (2), under the header row, and
                            // fills rowCount rows by columnCount columns; for example,
                            // rowCount=100 and columnCount=5 gives A2:E101. It always starts at
                            // column 1, so headers line up only when the displayed style entries
                            // follow the data columns in order. A dictionary without rows writes
                            // nothing under its header.
                            if (rowCount > 0)
                            {
                                range = (Microsoft.Office.Interop.Excel.Range)w.Range[app.Cells[firstDataRow, 1], app.Cells[rowCount + firstDataRow - 1, columnCount]];
                                // Assigning the whole array through Value2 fills the block in a
                                // single call instead of one call per cell.
                                range.Value2 = data;
                            }

                            this.progressBar1.PerformStep();
                            // Drops the last 7 characters, the "正在导出..." suffix, so "X表正在导出..."
                            // becomes "X表导出完成。".
                            this.lsbox.Items[0] = this.lsbox.Items[0].ToString().Substring(0, this.lsbox.Items[0].ToString().Length - 7) + "导出完成。";
                            // A new sheet is added after w only while entries remain, so no empty
                            // sheet trails the last one.
                            if (wSheetNumber < dics.Count)
                            {
                                wBook.Worksheets.Add(Type.Missing, w, 1, Type.Missing);
                                w = (Microsoft.Office.Interop.Excel.Worksheet)wBook.Worksheets[1];
                            }
                        }
                        // Marking the workbook as saved and closing with false keeps Excel from
                        // prompting; the file itself is written by SaveCopyAs.
                        wBook.Saved = true;
                        wBook.SaveCopyAs(this.saveFileDialog1.FileName);
                        wBook.Close(false, null, null);
                        MessageBox.Show("已成功导出数据，共计" + wSheetNumber + "个工作表", "成功导出", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Hides the finished progress so a repeated export starts from zero.
                        this.progressBar1.Value = 0;
                    }
                    catch(Exception ex)
                    {
                        // Any failure during the export shows its message, then disposes and
                        // closes the dialog.
                        MessageBox.Show(ex.Message, "出错了！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.Dispose();
                        this.Close();
                    }
                    finally
                    {
                        // Runs on success and on failure so the Excel instance started above is
                        // told to quit; the forced collection lets the runtime collect the
                        // released interop objects.
                        app.Quit();
                        GC.Collect();
                    }
                }
            }
        }

        /// <summary>
        /// Disposes and closes the dialog without exporting.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when managed resources are being released and it was
            // created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Builds the dialog layout: the status list on top, the progress bar at the lower left,
        /// and the export and close buttons at the lower right, with export as the accept button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DictionaryToExcel));
            this.lsbox = new ListBox();
            this.btnExport = new Button();
            this.btnClose = new Button();
            this.saveFileDialog1 = new SaveFileDialog();
            this.progressBar1 = new ProgressBar();
            base.SuspendLayout();
            this.lsbox.BackColor = Color.FromArgb(6, 96, 0x84);
            this.lsbox.BorderStyle = BorderStyle.None;
            this.lsbox.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lsbox.ForeColor = Color.White;
            this.lsbox.FormattingEnabled = true;
            this.lsbox.ItemHeight = 0x10;
            this.lsbox.Location = new Point(1, 1);
            this.lsbox.Margin = new Padding(0);
            this.lsbox.Name = "lsbox";
            this.lsbox.Size = new Size(0x1ec, 0x100);
            this.lsbox.TabIndex = 0;
            this.btnExport.BackColor = Color.Transparent;
            this.btnExport.FlatAppearance.BorderColor = Color.FromArgb(0x3d, 0xa1, 0xbd);
            this.btnExport.FlatAppearance.BorderSize = 0;
            this.btnExport.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnExport.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnExport.FlatStyle = FlatStyle.Flat;
            this.btnExport.ForeColor = Color.White;
            this.btnExport.Image = DataManager.Properties.Resources.ButtonBg;
            this.btnExport.Location = new Point(0x135, 0x10a);
            this.btnExport.Margin = new Padding(0);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(80, 34);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "导  出";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.FlatAppearance.BorderColor = Color.FromArgb(0x3d, 0xa1, 0xbd);
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Image = DataManager.Properties.Resources.ButtonBg;
            this.btnClose.Location = new Point(399, 0x10a);
            this.btnClose.Margin = new Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 34);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关  闭";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.saveFileDialog1.FileName = "TMIS字典数据";
            this.saveFileDialog1.Filter = "Microsoft Excel 97-2003 工作表 (.xls)|*.xls|Microsoft Excel 工作表 (.xlsx)|*.xlsx";
            this.progressBar1.ForeColor = SystemColors.ControlText;
            this.progressBar1.Location = new Point(20, 0x10f);
            this.progressBar1.Margin = new Padding(0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(240, 0x18);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 3;
            this.progressBar1.Visible = false;
            base.AcceptButton = this.btnExport;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoSize = true;
            this.BackColor = Color.FromArgb(0x3d, 0xa1, 0xbd);
            base.ClientSize = new Size(0x1ee, 0x135);
            base.Controls.Add(this.progressBar1);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnExport);
            base.Controls.Add(this.lsbox);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DictionaryToExcel";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "字典数据导出";
            base.ResumeLayout(false);
        }
        #endregion
    }
}
