/*
 * Drives the sign-in dialog that checkLicense shows and checks where the e-mail ends up:
 * GlobalVariables, the registry's "User Info" key, and EvaluationClass.email once a new main
 * window has loaded. The earlier registry value and global flags are restored in finally, so later
 * tests and stored settings see no change.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkSMSSender.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// checkLicense (run from mainFrm_Shown) shows loginForm: an empty e-mail is refused, a good
        /// one is kept and read back by a new main window; the licence request fails here.
        /// </summary>
        [Fact]
        public void SignInStoresEmailAndRefusesEmptyOne()
        {
            var frm = Ui.Main();
            // Cleared so the Pump below can tell that the licence request has finished, because
            // the id becomes non-empty.
            GlobalVariables.DeviceIDinLM = "";
            // Saved before the test overwrites it. A null means there was no value, so finally
            // deletes it.
            object kept = GlobalRegistry.OpenRegistry().CreateSubKey("User Info").GetValue("email");
            bool stayedOpen = false;
            try
            {
                var seen = Ui.Answer(() => Ui.Dialog<loginForm>(() => Ui.Call(frm, "checkLicense"), login =>
                {
                    var signIn = login.Controls.OfType<Button>().First(b => b.Text == "Sign In");
                    login.Controls.OfType<TextBox>().First().Text = "";
                    signIn.PerformClick();
                    stayedOpen = login.Visible;
                    login.Controls.OfType<TextBox>().First().Text = "tester@127.0.0.1";
                    signIn.PerformClick();
                }));
                Assert.Equal(new[] { "Please enter your e-mail address." }, seen);
                Assert.True(stayedOpen);
                Assert.Equal("tester@127.0.0.1", GlobalVariables.loginID);
                Assert.Equal("tester@127.0.0.1", GlobalRegistry.OpenRegistry().OpenSubKey("User Info").GetValue("email"));
                Assert.True(GlobalVariables.logInShown);

                EvaluationClass.email = null;
                // Creating a main window reads the stored e-mail back; the window is disposed at
                // once.
                Ui.Main().Dispose();
                Assert.Equal("tester@127.0.0.1", EvaluationClass.email);

                // The portal cannot be reached: the request fails and the copy stays a demo.
                Assert.True(Ui.Pump(() => GlobalVariables.DeviceIDinLM != ""));
                Assert.False(GlobalVariables.IsRegistered);
            }
            finally
            {
                var userInfo = GlobalRegistry.OpenRegistry().CreateSubKey("User Info");
                // DeleteValue with false does not throw if the value is already gone.
                if (kept == null) userInfo.DeleteValue("email", false);
                else userInfo.SetValue("email", kept);
                userInfo.Close();
                GlobalVariables.loginID = "";
                GlobalVariables.logInShown = false;
                // The login form kept in mainFrm's frmLogIn field is disposed as well.
                Ui.Get<Form>(frm, "frmLogIn").Dispose();
                frm.Dispose();
            }
        }
    }
}
