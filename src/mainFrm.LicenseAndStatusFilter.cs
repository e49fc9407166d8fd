/*
 * Runs a licence check once the main form is shown and removes phone-list rows whose status is
 * ticked. checkLicense shows the login dialog modally. It then posts the login ID and hardware IDs
 * to the "get/license" endpoint on a background thread and stores the registration flag, device ID
 * and activation code in GlobalVariables. button5_Click sets GlobalVariables.IsBusy and starts a
 * worker thread. That thread asks for confirmation and then runs the row removal on the list's own
 * thread through Invoke. A finally block clears the busy flag and restores the controls. The other
 * handlers manage the SMS text placeholder, digit-only prefix input and disposal.
 */
using System;
using System.Linq;
using System.Threading;
using System.Net.Mail;
using System.Management;
using System.Windows.Forms;
using System.Net.Sockets;

namespace BulkSMSSender
{
    public partial class mainFrm : Form
    {
        private void checkLicense()
        {
            frmLogIn = new loginForm(this);
            // ShowDialog blocks until the login dialog closes, so the request below reads
            // GlobalVariables.loginID only after that.
            frmLogIn.ShowDialog(this);

            ThreadStart tf = new ThreadStart(delegate
            {
                source = GetLicenseSetTrial(GlobalVariables.loginID);
                // The raw response text is searched for "OK" before parsing. Any other response
                // goes to the else branch, where a failed parse is swallowed and the globals are
                // left as they were.
                if (source.Contains("OK"))
                {
                    try
                    {
                        WebFunctionClass.MessageStatus ms = new WebFunctionClass.MessageStatus();

                        ms = Newtonsoft.Json.JsonConvert.DeserializeObject<WebFunctionClass.MessageStatus>(source);

                        if (ms.Data.Contains("REGISTERED TO"))
                        {
                            GlobalVariables.IsRegistered = true;

                            // Registered data is pipe-separated: the first field becomes
                            // DeviceIDinLM, the second ActivationCode, and the third is read as
                            // the server's build number.
                            string[] fullStr = ms.Data.Split('|');

                            GlobalVariables.DeviceIDinLM = fullStr[0];
                            GlobalVariables.ActivationCode = fullStr[1];
                            try
                            {
                                // A missing or non-numeric third field, or one outside Int16
                                // range, falls into the empty catch, so no update prompt is shown.
                                Int16 AppVer = Convert.ToInt16(fullStr[2]);
                                if (AppVer > GlobalVariables.BuildVersion)
                                {
                                    MessageBox.Show("An update available please download it from website.");
                                }
                            }
                            catch { }
                        }
                        else
                        {
                            // When the account is not registered, the whole Data string is kept as
                            // the device ID.
                            GlobalVariables.DeviceIDinLM = ms.Data;
                            GlobalVariables.IsRegistered = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }

                }
                else
                {
                    try
                    {
                        WebFunctionClass.MessageStatus ms = new WebFunctionClass.MessageStatus();

                        ms = Newtonsoft.Json.JsonConvert.DeserializeObject<WebFunctionClass.MessageStatus>(source);
                        GlobalVariables.DeviceIDinLM = ms.Data;
                        GlobalVariables.IsRegistered = false;

                    }
                    catch { }
                }

            });
            Thread t = new Thread(tf);
            // A background thread does not keep the process alive if the form closes while the
            // request is pending.
            t.IsBackground = true;
            t.Start();
        }

        private void mainFrm_Shown(object sender, EventArgs e)
        {
            checkLicense();
        }

        private String GetLicenseSetTrial(string email)
        {
            // The request body combines the login email with the hardware identifiers and product
            // code already held in GlobalVariables.
            WebFunctionClass.UserObj user = new WebFunctionClass.UserObj
            {
                Email = email,
                HddID = GlobalVariables.HardDrive_ID,
                MacID = GlobalVariables.MAC_ID,
                ProcID = GlobalVariables.Processor_ID,
                ProductCode = GlobalVariables.ProductCode
            };
            string json = WebFunctionClass.SourceContains("get/license", user);
            return json;
        }
        private void lstPhoneListMain_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button8_Click(object sender, EventArgs e)
        {
            panel29.Hide();
        }

        private void RemoveOneByOneStatus()
        {
            // This runs on the worker thread started by button5_Click. Answering No returns early,
            // and that caller's finally block still resets the busy state.
            DialogResult dr = MessageBox.Show("Do you want to remove Selected number(s)?", "Removing number(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.No)
                return;
            // stoploading is reset here so the loop below stops only if it is set again while rows
            // are being removed.
            stoploading = false;
            removeSelectedOnlyStatus();
        }

        private void removeSelectedOnlyStatus()
        {

            // Invoke runs the whole removal on the list's owning thread and blocks the worker
            // until it finishes.
            lstPhoneNumbers.Invoke(new MethodInvoker(delegate
            {
                string statusesNo = "";
                foreach (var item in chkDeviceList.CheckedItems)
                {
                    // Prepending builds a list with a trailing comma. Ticking "Sent" then "Failed"
                    // gives "Failed,Sent,", and the leading comma added in the test lets each
                    // entry match as ",Failed," or ",Sent,".
                    statusesNo = item.ToString() + "," + statusesNo;
                }
                if (statusesNo == "")
                    return;
                // Walking from the last index down keeps the remaining indices valid after each
                // Remove.
                for (int i = lstPhoneNumbers.Items.Count - 1; i >= 0; i--)
                {
                    if (stoploading)
                    {
                        break;
                    }
                    // Whole entries only: an empty status is not in the list.
                    if (!("," + statusesNo).Contains("," + lstPhoneNumbers.Items[i].SubItems[stind].Text + ","))
                        continue;
                    lstPhoneNumbers.Items[i].Remove();
                    lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString();
                    // DoEvents lets the count label repaint and other window messages run during a
                    // long removal.
                    Application.DoEvents();

                }
                // The final count is also written when the loop breaks early on stoploading.
                lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString();
            }));
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // The checks run in order, and the removal starts only when none of them applies.
            if (GlobalVariables.IsBusy)
            {
                MessageBox.Show("Process is busy, Please wait...", "Busy/Wait", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (lstPhoneNumbers.Items.Count == 0)
            {
                MessageBox.Show("No number(s) in Mobile number list to remove.", "Select Number(s)", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (chkDeviceList.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please select Sent Status.", "Select Status(s)", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            else
            {
                // checkBox2 stays disabled during the removal and is re-enabled in the finally
                // block only if rows remain.
                checkBox2.Enabled = false;
                groupBox13.Visible = true;
                groupBox13.Text = "Removing Numbers";

                GlobalVariables.IsBusy = true;
                ThreadStart tf2 = new ThreadStart(delegate
                {
                    try
                    {
                        RemoveOneByOneStatus();
                    }
                    finally
                    {
                        // Marshalling through btnAddNumber.Invoke clears the busy flag and
                        // restores the controls on the UI thread. This happens even if the removal
                        // throws or the user answers No.
                        btnAddNumber.Invoke(new MethodInvoker(delegate
                        {

                            GlobalVariables.IsBusy = false;
                            lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString();

                            if (lstPhoneNumbers.Items.Count > 0)
                            {
                                checkBox2.Enabled = true;
                                btnRemoveSelectedNumber.Enabled = true;
                                btnRemoveAllNumbers.Enabled = true;
                                btnRemoveDuplicate.Enabled = true;
                                btnFilter.Enabled = true;
                            }
                            lstPhoneNumbers.Focus();
                            groupBox13.Visible = false;
                            panel29.Hide();
                        }));
                    }

                });


                // The worker is kept in the t1 field and marked as background, like the licence
                // thread.
                t1 = new Thread(tf2);
                t1.IsBackground = true;
                t1.Start();


            }
        }

        private void txtSMSText_TextChanged_1(object sender, EventArgs e)
        {
            textSMSChange();
        }





        private void txtSMSText_Leave(object sender, EventArgs e)
        {
            // Together with the Enter handler this forms a placeholder. Leaving a blank box
            // restores the hint text, and entering clears it only on an exact match, so typed text
            // is never erased.
            if (txtSMSText.Text.Trim() == "")
                txtSMSText.Text = "Enter SMS Text Here or Choose Template and Insert...";
        }

        private void txtSMSText_Enter(object sender, EventArgs e)
        {
            if (txtSMSText.Text == "Enter SMS Text Here or Choose Template and Insert...")
                txtSMSText.Text = "";
        }



        private void btnPromo_Click(object sender, EventArgs e)
        {
            WebFunctionClass.URLOPEN(GlobalVariables.AvangateUrl);
        }

        private void imgPromo_Click(object sender, EventArgs e)
        {
            WebFunctionClass.URLOPEN(GlobalVariables.AvangateUrl);
        }

        private void imgPromo_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

        }

        private void button9_Click(object sender, EventArgs e)
        {

        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }


        private void txtPrefix_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace still pass; any other key except a digit is
            // discarded.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's component container, and only on an explicit dispose,
            // before the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
