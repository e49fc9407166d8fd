/*
 * Opens a URL without blocking the caller, builds the machine UID from hardware IDs, and shows the
 * purchase form as a modal dialog.
 */
using System.Threading;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Mail;
using System.Diagnostics;
using Microsoft.Win32;


namespace BulkSMSSender
{
    static class GlobalClass
    {
        /// <summary>
        /// Process.Start runs on its own thread and any exception it throws is swallowed, so the
        /// caller neither waits nor fails.
        /// </summary>
        internal static void BrowseURL(string url)
        {
            Thread thread = new Thread(() =>
            {
                try
                {
                    System.Diagnostics.Process.Start(url);
                }
                catch
                {
                }
            });
            thread.Start();
        }

        internal static bool UpdateRegistry()
        {
            try
            {
                // Order matters here because GenerateUID reads these three fields. Afterward all
                // three hold the UID rather than the raw IDs. Any exception returns false,
                // possibly after some fields have already changed.
                GlobalVariables.HardDrive_ID = HdDetail.GetDiskVolumeSerialNumber();
                GlobalVariables.Processor_ID = HdDetail.GetProcessorId();
                GlobalVariables.MAC_ID = HdDetail.GetMotherboardID();
                string UID = GenId.GenerateUID(GlobalVariables.ProductCode);
                GlobalVariables.HardDrive_ID = UID;
                GlobalVariables.Processor_ID = UID;
                GlobalVariables.MAC_ID = UID;
                return true;
            }
            catch
            {
                return false;
            }
        }

        internal static void ShowRegistrationForm()
        {
            buyFrm reg_form = new buyFrm();
            // EvaluateON is set before the dialog opens. ShowDialog blocks until the form closes,
            // and the form is then disposed.
            GlobalVariables.EvaluateON = true;
            reg_form.ShowInTaskbar = false;
            reg_form.ShowDialog();
            reg_form.Dispose();
        }
    }
}
