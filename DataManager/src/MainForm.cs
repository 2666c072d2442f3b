/*
 * Presents two buttons, each opening a tool window modally over this form and disposing it when
 * the window returns. The form keeps no state of its own and waits on each dialog before handling
 * further clicks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DataManager
{
    /// <summary>
    /// 主窗口：业务数据导入与字典数据导出
    /// </summary>
    public class MainForm : Form
    {
        private Button btnExcelToData;
        private Button btnDictionaryToExcel;
        private IContainer components = null;

        public MainForm()
        {
            this.InitializeComponent();
        }

        private void btnExcelToData_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this handler until the dialog closes, and the using block then
            // disposes it. Each click therefore gets a fresh ExcelToData instance.
            using (ExcelToData form = new ExcelToData())
            {
                form.ShowDialog(this);
            }
            // 窗体在自己的按钮里 Dispose 之后，Mono 不会恢复主窗口的可用状态
            this.Enabled = true;
        }

        private void btnDictionaryToExcel_Click(object sender, EventArgs e)
        {
            // Same pattern: a new DictionaryToExcel instance is created for each click.
            using (DictionaryToExcel form = new DictionaryToExcel())
            {
                form.ShowDialog(this);
            }
            // 窗体在自己的按钮里 Dispose 之后，Mono 不会恢复主窗口的可用状态
            this.Enabled = true;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.btnExcelToData = new Button();
            this.btnDictionaryToExcel = new Button();
            base.SuspendLayout();
            this.btnExcelToData.BackColor = Color.Transparent;
            this.btnExcelToData.FlatAppearance.BorderColor = Color.FromArgb(0x3d, 0xa1, 0xbd);
            this.btnExcelToData.FlatAppearance.BorderSize = 0;
            this.btnExcelToData.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnExcelToData.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnExcelToData.FlatStyle = FlatStyle.Flat;
            this.btnExcelToData.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnExcelToData.ForeColor = Color.White;
            this.btnExcelToData.BackgroundImage = DataManager.Properties.Resources.ButtonBg;
            this.btnExcelToData.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnExcelToData.Location = new Point(40, 40);
            this.btnExcelToData.Margin = new Padding(0);
            this.btnExcelToData.Name = "btnExcelToData";
            this.btnExcelToData.Size = new Size(140, 40);
            this.btnExcelToData.TabIndex = 0;
            this.btnExcelToData.Text = "业务数据导入";
            this.btnExcelToData.UseVisualStyleBackColor = false;
            this.btnExcelToData.Click += new EventHandler(this.btnExcelToData_Click);
            this.btnDictionaryToExcel.BackColor = Color.Transparent;
            this.btnDictionaryToExcel.FlatAppearance.BorderColor = Color.FromArgb(0x3d, 0xa1, 0xbd);
            this.btnDictionaryToExcel.FlatAppearance.BorderSize = 0;
            this.btnDictionaryToExcel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnDictionaryToExcel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnDictionaryToExcel.FlatStyle = FlatStyle.Flat;
            this.btnDictionaryToExcel.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnDictionaryToExcel.ForeColor = Color.White;
            this.btnDictionaryToExcel.BackgroundImage = DataManager.Properties.Resources.ButtonBg;
            this.btnDictionaryToExcel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDictionaryToExcel.Location = new Point(220, 40);
            this.btnDictionaryToExcel.Margin = new Padding(0);
            this.btnDictionaryToExcel.Name = "btnDictionaryToExcel";
            this.btnDictionaryToExcel.Size = new Size(140, 40);
            this.btnDictionaryToExcel.TabIndex = 1;
            this.btnDictionaryToExcel.Text = "字典数据导出";
            this.btnDictionaryToExcel.UseVisualStyleBackColor = false;
            this.btnDictionaryToExcel.Click += new EventHandler(this.btnDictionaryToExcel_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x3d, 0xa1, 0xbd);
            base.ClientSize = new Size(400, 120);
            base.Controls.Add(this.btnExcelToData);
            base.Controls.Add(this.btnDictionaryToExcel);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "MainForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "血库数据管理";
            base.ResumeLayout(false);
        }
        #endregion
    }
}
