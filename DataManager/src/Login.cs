/*
 * Shows a fixed-size dialog that collects a user name and password and signs in through the export
 * web service. On success, the click handler publishes the service, the credential header and the
 * returned user through static Program members, and creates a WebService.HisService. It then hides
 * itself and opens MainForm. On failure it shows the exception message and stays open for another
 * attempt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DataManager
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public class Login : Form
    {
        private Label lblUserName;
        private Label lblPassword;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnClose;
        private IContainer components = null;

        public Login()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 通过导出服务验证用户名和密码，成功后保存服务和用户信息并打开主窗口。
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The user name is trimmed but the password is sent exactly as typed. For example, "
            // admin " logs in as "admin", while spaces around a password stay part of it.
            WebExportService.UsernamePasswordHeader header = new WebExportService.UsernamePasswordHeader();
            header.UserName = this.txtUserName.Text.Trim();
            header.Password = this.txtPassword.Text;
            WebExportService.ExportService service = new WebExportService.ExportService();
            service.UsernamePasswordHeaderValue = header;
            WebExportService.UserInfo user;
            // Any exception thrown by Login lands here, including faults in the web call.
            // Returning early leaves the Program members as they were before this click.
            try
            {
                user = service.Login();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "登录失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Program.ExService = service;
            Program.UserPassHeader = header;
            Program.User = user;
            Program.HisService = new WebService.HisService();
            MainForm main = new MainForm();
            // 关闭主窗口即结束程序
            main.FormClosed += (s, args) => this.Close();
            main.Show();
            this.Hide();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.lblUserName = new Label();
            this.lblPassword = new Label();
            this.txtUserName = new TextBox();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.btnClose = new Button();
            base.SuspendLayout();
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblUserName.ForeColor = Color.White;
            this.lblUserName.Location = new Point(40, 36);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "用户名：";
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblPassword.ForeColor = Color.White;
            this.lblPassword.Location = new Point(40, 76);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "密  码：";
            this.txtUserName.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtUserName.Location = new Point(120, 32);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(180, 26);
            this.txtUserName.TabIndex = 0;
            this.txtPassword.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtPassword.Location = new Point(120, 72);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(180, 26);
            this.txtPassword.TabIndex = 1;
            this.btnLogin.BackColor = Color.Transparent;
            this.btnLogin.FlatAppearance.BorderColor = Color.FromArgb(0x3d, 0xa1, 0xbd);
            this.btnLogin.FlatAppearance.BorderSize = 0;
            this.btnLogin.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnLogin.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnLogin.FlatStyle = FlatStyle.Flat;
            this.btnLogin.ForeColor = Color.White;
            this.btnLogin.Image = DataManager.Properties.Resources.ButtonBg;
            this.btnLogin.Location = new Point(120, 120);
            this.btnLogin.Margin = new Padding(0);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(80, 34);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登  录";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.FlatAppearance.BorderColor = Color.FromArgb(0x3d, 0xa1, 0xbd);
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Image = DataManager.Properties.Resources.ButtonBg;
            this.btnClose.Location = new Point(220, 120);
            this.btnClose.Margin = new Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 34);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "退  出";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AcceptButton = this.btnLogin;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x3d, 0xa1, 0xbd);
            base.ClientSize = new Size(360, 180);
            base.Controls.Add(this.lblUserName);
            base.Controls.Add(this.lblPassword);
            base.Controls.Add(this.txtUserName);
            base.Controls.Add(this.txtPassword);
            base.Controls.Add(this.btnLogin);
            base.Controls.Add(this.btnClose);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "Login";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "血库数据管理 - 登录";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        #endregion
    }
}
