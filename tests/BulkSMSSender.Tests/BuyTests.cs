/*
 * Checks that the unregistered buy form's status text states the demo limits, and that pressing
 * its buy and activate buttons neither ends the test run nor registers the copy. Both links point
 * at a local address for the test and are put back in finally.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BulkSMSSender.Tests
{
    public class BuyTests
    {
        [Fact]
        public void UnregisteredBuyFormStatesDemoRulesAndFailedLinkDoesNotEndProgram()
        {
            // Saved first so the finally block can restore the link values that later tests read.
            string buy = GlobalVariables.Buy, dashboard = GlobalVariables.UserDashboardURL;
            GlobalVariables.Buy = GlobalVariables.UserDashboardURL = "http://127.0.0.1:9/";
            GlobalVariables.IsRegistered = false;
            try
            {
                Ui.Dialog<buyFrm>(GlobalClass.ShowRegistrationForm, d =>
                {
                    string status = Ui.Get<Label>(d, "lblStatus").Text;
                    Assert.Contains("first 60 Characters", status);
                    Assert.Contains(GlobalVariables.DemoMessage, status);
                    Ui.Click(d, "btnBuy_Click");
                    Ui.Click(d, "btnActivate_Click");
                    d.Close();
                });
                // Process.Start of a URL fails under Mono; an uncaught failure in its thread would
                // end this test run here.
                Thread.Sleep(1000);
                Assert.False(GlobalVariables.IsRegistered);
            }
            finally
            {
                GlobalVariables.Buy = buy;
                GlobalVariables.UserDashboardURL = dashboard;
            }
        }
    }
}
