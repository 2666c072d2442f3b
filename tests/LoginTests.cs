/*
 * Drives the login window against a BloodCentreServer and checks what a successful and a refused
 * login leave behind. Each test runs its steps inside Ui.Run, which collects the text of every
 * message box shown, then reads the program's static fields through reflection. A good login must
 * fill the user, the credentials header and the HIS service, hide the login form and open exactly
 * one main window; a wrong password must leave the login visible and show a single message.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel; ValidateTests shares "windows"
    /// with this class.
    /// </summary>
    [Collection("windows")]
    public class LoginTests
    {
        [Fact]
        public void DemoUserReachesTheMainWindowWithItsHospital()
        {
            // The server lives only for this test and is disposed when the using block ends.
            using (new BloodCentreServer())
            {
                var messages = Ui.Run(() =>
                {
                    Form login = BloodCentreServer.LogIn("demo", "demo123");
                    DataManager.WebExportService.UserInfo user = Ui.Field<DataManager.WebExportService.UserInfo>(BloodCentreServer.Program, "User");
                    Assert.Equal("H0001", user.HospitalId);
                    Assert.Equal("demo", Ui.Field<DataManager.WebExportService.UsernamePasswordHeader>(BloodCentreServer.Program, "UserPassHeader").UserName);
                    Assert.NotNull(Ui.Field<DataManager.WebService.HisService>(BloodCentreServer.Program, "HisService"));
                    Assert.False(login.Visible);
                    // Single throws unless exactly one main window is open.
                    Form main = Application.OpenForms.OfType<DataManager.MainForm>().Single();
                    main.Close();
                    // Closing the main window must also dispose the hidden login form.
                    Assert.True(login.IsDisposed);
                });
                Assert.Empty(messages);
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedAndLoginStays()
        {
            using (new BloodCentreServer())
            {
                var messages = Ui.Run(() =>
                {
                    Form login = BloodCentreServer.LogIn("demo", "wrong");
                    Assert.True(login.Visible);
                    // A refused login leaves the User field null.
                    Assert.Null(Ui.Field<object>(BloodCentreServer.Program, "User"));
                    Assert.Empty(Application.OpenForms.OfType<DataManager.MainForm>());
                });
                // Exactly one message box must appear, carrying this text.
                Assert.Equal(new[] { "用户名或密码错误。" }, messages);
            }
        }
    }
}
