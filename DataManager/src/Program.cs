/*
 * Starts the Windows Forms application, hands the validation helper the assembly that holds the
 * web service types, and then runs the login form; the public static fields hold web service
 * clients and user data for other code.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace DataManager
{
    static class Program
    {
        public static WebExportService.ExportService ExService;

        public static WebExportService.UsernamePasswordHeader UserPassHeader;

        public static WebExportService.UserInfo User;

        public static WebService.HisService HisService;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or Windows Forms throws an
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // Set before the login form runs, so validation can already look up types in that
            // assembly.
            Validate.Validate.assembly = typeof(WebService.BloodOrderInfo).Assembly;
            Application.Run(new Login());
        }
    }
}
