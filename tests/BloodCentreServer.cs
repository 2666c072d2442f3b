using System;
using System.IO;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// The stand-in of the blood centre's web service, on the port of DataManager's settings, with
    /// the data file it ships; and logging in through DataManager's Login as a user would.
    /// </summary>
    public sealed class BloodCentreServer : IDisposable
    {
        public static readonly Type Program = typeof(DataManager.Login).Assembly.GetType("DataManager.Program");

        private readonly BloodCentre.SoapServer server;

        public BloodCentreServer(string textPost = "1", StringWriter output = null)
        {
            Output = output ?? new StringWriter();
            Data = BloodCentre.Data.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BloodCentre.json"));
            Data.Hospitals[0].TextPost = textPost;
            object settings = typeof(DataManager.Login).Assembly.GetType("DataManager.Properties.Settings").GetProperty("Default").GetValue(null, null);
            int port = new Uri((string)settings.GetType().GetProperty("DataManager_WebExportService_ExportService").GetValue(settings, null)).Port;
            server = new BloodCentre.SoapServer(port, Data, Output);
        }

        public BloodCentre.Data Data { get; private set; }

        public StringWriter Output { get; }

        /// <summary>
        /// Logs in through Login's button, as Program.Main starts it; returns the Login window.
        /// </summary>
        public static Form LogIn(string userName, string password)
        {
            // Program.Main sets this before it runs Login; Validate's caches start empty, as in a new
            // process of the program.
            Validate.Validate.assembly = typeof(DataManager.WebService.BloodOrderInfo).Assembly;
            Validate.Validate.classNameTypes.Clear();
            Validate.Validate.classNameBMTypes.Clear();
            Validate.Validate.classTypePropertyDictionary.Clear();
            Validate.Validate.bmClassTypePropertyDictionary.Clear();
            Program.GetField("User", Ui.Any).SetValue(null, null);
            DataManager.Login login = new DataManager.Login();
            login.Show();
            Ui.Field<TextBox>(login, "txtUserName").Text = userName;
            Ui.Field<TextBox>(login, "txtPassword").Text = password;
            Ui.Click(login, "btnLogin");
            return login;
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
