/*
 * Builds the main sending window and prepares its lists when the form loads. The load handler runs
 * initialProcesses, which reads saved settings and blocked numbers from the registry into
 * GlobalVariables, GatewayClass and EvaluationClass, then fills the template list from a text
 * file, then fills the field pickers from the phone list's columns. The shared flag
 * GlobalVariables.IsBusy links the number-entry handlers and RemoveDuplicate: while it is set,
 * keys and add requests are refused. Closing asks for confirmation once, and closeInitiated stops
 * the prompt from appearing again during the exit that follows. GetNumberFrom reduces any text to
 * its ASCII digits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Data.OleDb;
using System.Data;
using System.Drawing;
using Excel_Import;
using System.Management;
using System.Threading;
using Microsoft.Win32;
using System.Diagnostics;
using Newtonsoft.Json;
using System.Security.Cryptography;

namespace BulkSMSSender
{
    public partial class mainFrm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox3;
        #region "Code Start & Declaration"

        //For Login
        private loginForm frmLogIn;

        //For Thread Control
        private Thread t1 = null;
        public int msgpriority = 0;
        private Thread sendsms = null;
        public bool setvalue = false;
        public bool stoploading = false;

        GetSheets gsl = new GetSheets();
        GetSheets gsv = new GetSheets();

        //For INTEGER Control
        int[] charray = new int[2];
        int vh = 0;
        int latestVersionModem = 0;

        //For Variable Creation
        public bool fmsg = false;
        
        //For String Control
        public string prevkey = "";
        public string errorTrace = "";

        //For PortSetting Control
        Dictionary<string, int> vars = new Dictionary<string, int>();
        /// <summary>
        /// Set just before Application.Exit, which raises FormClosing again on this form; the
        /// handler then returns at once instead of asking a second time.
        /// </summary>
        private bool closeInitiated = false;

        int countSet = 0;

        List<string> idDevice = new List<string>();
        #endregion

        #region "Code Update"
        List<FinalList> finalList = new List<FinalList>();
        private bool autoClearList = true;
        #endregion

        private int stind = 0;
        private string old_prefix = "";
        private string new_prefix = "";

        #region "Frontend"

        // Frontend Variables And Declaration
        Point PanelMouseDownLocation;

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtNumber;
        public System.Windows.Forms.ListView lstPhoneNumbers;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button btnRemoveAllNumbers;
        private System.Windows.Forms.Button btnRemoveSelectedNumber;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button btnStopNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblNumberCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radiobtnFlashSMS;
        private System.Windows.Forms.RadioButton radionbtnSimpleSMS;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.ComboBox cmbFieldName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnLoadValueFromFile;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Button btnAddField;
        private System.Windows.Forms.TextBox txtFieldname;
        private System.Windows.Forms.Button btnCustomFeildDone;
        private System.Windows.Forms.Button btnShowField;
        private System.Windows.Forms.Button btnInsertValueInField;
        private System.Windows.Forms.TextBox txtFieldValue;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnDeleteField;
        private System.Windows.Forms.Button btnSendSMS;
        internal System.Windows.Forms.Panel panel5;
        internal System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Panel parentPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        internal System.Windows.Forms.Panel panel6;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Panel panel7;
        internal System.Windows.Forms.Panel panel8;
        internal System.Windows.Forms.Panel panel9;
        internal System.Windows.Forms.Panel panel10;
        internal System.Windows.Forms.Panel panel16;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Panel panel17;
        internal System.Windows.Forms.Panel panel18;
        internal System.Windows.Forms.Panel panel19;
        internal System.Windows.Forms.Panel panel20;
        internal System.Windows.Forms.Panel panel26;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.Panel panel27;
        internal System.Windows.Forms.Panel panel30;
        internal System.Windows.Forms.Panel panel31;
        internal System.Windows.Forms.Panel panel32;
        internal System.Windows.Forms.Panel panel33;
        internal System.Windows.Forms.Label label15;
        internal System.Windows.Forms.Panel panel34;
        internal System.Windows.Forms.Panel panel35;
        internal System.Windows.Forms.Panel panel38;
        internal System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.SplitContainer groupBox1;
        internal System.Windows.Forms.Panel panel12;
        internal System.Windows.Forms.Panel panel40;
        internal System.Windows.Forms.Panel panel41;
        internal System.Windows.Forms.Panel panel42;
        internal System.Windows.Forms.Panel panel22;
        internal System.Windows.Forms.Panel panel44;
        internal System.Windows.Forms.Panel panel45;
        internal System.Windows.Forms.Panel panel46;
        internal System.Windows.Forms.Panel panel43;
        internal System.Windows.Forms.Panel panel48;
        internal System.Windows.Forms.Panel panel49;
        internal System.Windows.Forms.Panel panel50;
        internal System.Windows.Forms.Panel panel47;
        internal System.Windows.Forms.Panel panel51;
        internal System.Windows.Forms.Panel panel52;
        internal System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.Button btnShowPrefix;
        private System.Windows.Forms.Button btnViewLog;
        private System.Windows.Forms.Button btnRemoveDuplicate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.SplitContainer splitContainer2;
        internal System.Windows.Forms.Panel panel55;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.Panel panel56;
        internal System.Windows.Forms.Panel panel57;
        internal System.Windows.Forms.Panel panel58;
        internal System.Windows.Forms.Panel panel60;
        internal System.Windows.Forms.Panel panel61;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.Panel panel62;
        internal System.Windows.Forms.Panel panel63;
        internal System.Windows.Forms.Panel panel64;
        internal System.Windows.Forms.Panel panel65;
        internal System.Windows.Forms.Panel groupBox5;
        internal System.Windows.Forms.Panel panel67;
        internal System.Windows.Forms.Panel panel68;
        internal System.Windows.Forms.Panel panel69;
        internal System.Windows.Forms.Panel panel70;
        internal System.Windows.Forms.Panel panel71;
        internal System.Windows.Forms.Panel panel72;
        internal System.Windows.Forms.Panel panel73;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnInsetTemplete;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnInsertCustomField;
        internal System.Windows.Forms.Panel panel75;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Panel panel76;
        internal System.Windows.Forms.Panel panel77;
        internal System.Windows.Forms.Panel panel78;
        internal System.Windows.Forms.Panel panel79;
        private System.Windows.Forms.PictureBox pictureBox3;
        internal System.Windows.Forms.Panel panel80;
        internal System.Windows.Forms.Panel panel82;
        internal System.Windows.Forms.Panel panel83;
        internal System.Windows.Forms.Panel panel84;
        private System.Windows.Forms.TableLayoutPanel tableStep1Left;
        internal System.Windows.Forms.Panel panel25;
        internal System.Windows.Forms.Panel panel24;
        internal System.Windows.Forms.Panel panel23;
        internal System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.ToolTip toolTip1;
        internal System.Windows.Forms.Panel panel86;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Panel panel89;
        internal System.Windows.Forms.Panel panel90;
        internal System.Windows.Forms.Panel panel91;
        internal System.Windows.Forms.Panel panel92;
        internal System.Windows.Forms.Panel panelFields;
        internal System.Windows.Forms.Panel panel94;
        internal System.Windows.Forms.Panel panel95;
        internal System.Windows.Forms.Panel panel96;
        internal System.Windows.Forms.Panel panel97;
        private System.Windows.Forms.Button btnCloseFields;
        private System.Windows.Forms.Button btnSaveSMS;
        private System.Windows.Forms.Button btnApplySMS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.ColumnHeader PortName;
        private System.Windows.Forms.ColumnHeader Model;
        private System.Windows.Forms.ColumnHeader Battery;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.Button BtnNumberFromFile;
        private System.Windows.Forms.Button btnpersonalizedMessage;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox panelPhoneProcess;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnLoadSavedNo;
        private System.Windows.Forms.Button btnSaveContact;
        private System.Windows.Forms.Button btnStopSMS;

        // New Variables
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblfailed;
        private System.Windows.Forms.Label lblsent;
        private System.Windows.Forms.Label lblsmsinQueue;
        private System.Windows.Forms.Label lbltotalsms;
        private System.Windows.Forms.Button btnAddNumber;
        private System.Windows.Forms.ListBox cmbTemplate;
        private System.Windows.Forms.ListBox cmbCustomField;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.Label lblperc;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblprocessing;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel groupBoxsendsms;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buynow_menu;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem customizeSMSUsingExcelToolStripMenuItem;
        internal System.Windows.Forms.Panel panelPrefix;
        internal System.Windows.Forms.Panel panel98;
        private System.Windows.Forms.Button btnClosePrefix;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Panel panel99;
        internal System.Windows.Forms.Panel panel100;
        internal System.Windows.Forms.Panel panel101;
        internal System.Windows.Forms.Panel panel102;
        private System.Windows.Forms.Button btnDonePrefix;
        private System.Windows.Forms.GroupBox groupPrefix2;
        private System.Windows.Forms.TextBox txtCountry;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnDeletePrefix;
        private System.Windows.Forms.Button btnEditPrefix;
        private System.Windows.Forms.Button btnAddNewPrfix;
        private System.Windows.Forms.GroupBox groupPrefix1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cmbPrefix;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblCountry;
        internal System.Windows.Forms.Panel panel93;
        internal System.Windows.Forms.Panel panel103;
        internal System.Windows.Forms.Panel panel104;
        internal System.Windows.Forms.Panel panel105;
        internal System.Windows.Forms.Panel SavePanel;
        internal System.Windows.Forms.Panel panel74;
        private System.Windows.Forms.Button button24;
        internal System.Windows.Forms.Label label32;
        internal System.Windows.Forms.Panel panel106;
        internal System.Windows.Forms.Panel panel116;
        internal System.Windows.Forms.Panel panel117;
        internal System.Windows.Forms.Panel panel118;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ListBox checkedListBox1;
        private System.Windows.Forms.Button button25;
        internal System.Windows.Forms.Panel panel119;
        internal System.Windows.Forms.Panel panel120;
        internal System.Windows.Forms.Panel panel121;
        internal System.Windows.Forms.Panel panel122;
        internal System.Windows.Forms.Panel EditSMS;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtMobileNumber;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.RichTextBox txtEditSMS;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Label label28;
        internal System.Windows.Forms.Panel panel107;
        private System.Windows.Forms.Button button23;
        internal System.Windows.Forms.Label label29;
        internal System.Windows.Forms.Panel panel108;
        internal System.Windows.Forms.Panel panel109;
        internal System.Windows.Forms.Panel panel110;
        internal System.Windows.Forms.Panel panel111;
        internal System.Windows.Forms.Panel panel112;
        internal System.Windows.Forms.Panel panel113;
        internal System.Windows.Forms.Panel panel114;
        internal System.Windows.Forms.Panel panel115;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.Label lbl_stopped;
        internal System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Button btnConnectPhones;
        internal System.Windows.Forms.Panel panel13;
        internal System.Windows.Forms.Panel panel14;
        internal System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem blockNumbersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem remSelCM;
        internal System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label lblVariant;
        internal System.Windows.Forms.RichTextBox rtfErrorTraceLog;
        private System.Windows.Forms.ToolStripMenuItem viewResultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem sdsToolStripMenuItem;
        private System.Windows.Forms.Panel panelUpdate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnAddDevice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ToolStripMenuItem editSMSTemplatesToolStripMenuItem;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckBox chkSignatureAdd;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.TextBox txtSMSLimit;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.PictureBox pictureBox5;
        internal System.Windows.Forms.ListView lstPhoneListMain;
        internal System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.CheckedListBox chkDeviceList;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button button5;
        internal System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Button button8;
        internal System.Windows.Forms.Label label43;
        internal System.Windows.Forms.Panel panel37;
        internal System.Windows.Forms.Panel panel54;
        internal System.Windows.Forms.Panel panel59;
        internal System.Windows.Forms.Panel panel66;
        internal System.Windows.Forms.Panel panel81;
        internal System.Windows.Forms.Panel panel85;
        internal System.Windows.Forms.Panel panel87;
        internal System.Windows.Forms.Panel panel88;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar pbProcess;
        internal System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Panel panel123;
        internal System.Windows.Forms.Panel panel124;
        internal System.Windows.Forms.Panel panel125;
        private System.Windows.Forms.TextBox txtSMSText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.Label lblEncoding;
        private System.Windows.Forms.Panel panel126;
        private System.Windows.Forms.Label lblMaxChars;
        private System.Windows.Forms.Label lblSMSChars;
        private System.Windows.Forms.Label lblSMSCount;
        private System.Windows.Forms.CheckBox chkAutoClear;

        #endregion

        #region "Copy to clipboard numbers"

        /// <summary>
        /// Built by joining the CommonApplicationData folder and a fixed file name with a
        /// backslash, so the path is only Windows-style.
        /// </summary>
        internal string LogFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Printing.log";

        ListViewItem.ListViewSubItem lvisub = null;


        private bool runOnlyOnce = true;

        private string source = "";
        #endregion

        private System.ComponentModel.IContainer components = null;
        #region "Constructor"
        public mainFrm()
        {
            // Creates every control field declared above; until it runs they are null, and the
            // load handlers below depend on them.
            InitializeComponent();
        }
        #endregion

        #region "Form1 Close()"
        /// <summary>
        /// On Yes the application exits, on No the close is cancelled, and if showing the question
        /// throws the close is also cancelled, so a failure here keeps the window open instead of
        /// closing it unasked.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Second entry, caused by Application.Exit below, skips the prompt and lets the close
            // go ahead.
            if (closeInitiated)
                return;

            try
            {
                if (MessageBox.Show("Do you want to close this application?",
                    "Closing Bulk SMS Sender", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // MessageLoop is true when this thread is running a message loop;
                    // Application.Exit then closes the forms through that loop.
                    if (Application.MessageLoop)
                    {
                        closeInitiated = true;
                        Application.Exit();
                    }
                    else
                    {
                        // With no message loop, Application.Exit would have nothing to stop, so
                        // the process is ended directly with exit code 1.
                        Environment.Exit(1);
                    }
                }
                else {
                    // Answering No cancels this close and leaves the form and any running work as
                    // they were.
                    e.Cancel = true;
                }
                
            }
            catch
            {
                // Any exception while asking is treated like No.
                e.Cancel = true;
            }
        }
        #endregion

        #region "Form1 Load()"

        /// <summary>
        /// Reads stored settings into static holders, using defaults when a value is missing:
        /// autoDetect and delaySMScheck default to true, delayinSMS to 10, delayinTIME to 1 and
        /// defaultCode to "India". Reads happen in order, and the first exception ends the rest
        /// silently, because the catch is empty. For example, a stored autoDetect of "yes" makes
        /// Convert.ToBoolean throw, so none of the later values, blocked numbers or email are
        /// loaded.
        /// </summary>
        private void loadInitialValues()
        {
            RegistryKey reg = null;
            RegistryKey subreg = null;
            RegistryKey selectedSet = null;
            try
            {
                // When the root key cannot be opened, nothing is read and every static keeps its
                // earlier value.
                reg = GlobalRegistry.OpenRegistry();
                if (reg != null)
                {
                    GlobalVariables.AutoDetect = Convert.ToBoolean(reg.GetValue("autoDetect", true));
                    GlobalVariables.DelaySMsCheck = Convert.ToBoolean(reg.GetValue("delaySMScheck", true));
                    GatewayClass.delayinsms = Convert.ToInt32(reg.GetValue("delayinSMS", 10));
                    GatewayClass.delayintime = Convert.ToInt32(reg.GetValue("delayinTIME", 1));
                    // GetValue returns the "India" default only when the value is absent; a stored
                    // value of any type is turned into text as it stands.
                    GatewayClass.Countrycode = reg.GetValue("defaultCode", "India").ToString();

                    // Blocked numbers are stored as one registry value per number under this
                    // subkey; the value names are ignored and only the data is used.
                    subreg = reg.OpenSubKey("blockednumbers");
                    // When the subkey is missing it is created empty, and the blocked-number list
                    // is left as it was, which may still be null.
                    if (subreg == null) subreg = reg.CreateSubKey("blockednumbers");
                    else
                    {
                        string[] valueArray = subreg.GetValueNames();
                        string number = "";

                        // The list is created only when first needed, and entries already in it
                        // are kept, so reloading merges instead of replacing.
                        if (GlobalVariables.BlockedNumbers == null)
                        {
                            GlobalVariables.BlockedNumbers = new List<string>();
                        }
                        foreach (string valueName in valueArray)
                        {
                            // A value with empty data is skipped.
                            number = subreg.GetValue(valueName, "").ToString();
                            if (number == null || number == "")
                                continue;
                            // Duplicates are dropped, so two registry values that both hold the
                            // same number add it once.
                            if (!GlobalVariables.BlockedNumbers.Contains(number))
                                GlobalVariables.BlockedNumbers.Add(number);
                        }
                    }

                    // When "User Info" is missing, selectedSet is null and the next line throws;
                    // the catch swallows it and EvaluationClass.email keeps its earlier value. A
                    // missing "email" value ends the same way, because GetValue returns null and
                    // ToString then throws.
                    selectedSet = reg.OpenSubKey("User Info");
                    EvaluationClass.email = selectedSet.GetValue("email").ToString();
                }
            }
            catch
            {
              
            }
            finally
            {
                // The subkeys and the root key are closed even when a read above has thrown.
                if (subreg != null)
                    subreg.Close();
                // selectedSet is null whenever the read failed before "User Info" was opened,
                // hence the check.
                if (selectedSet != null)
                    selectedSet.Close();

                if (reg != null)
                    reg.Close();
            }
        }

        /// <summary>
        /// Reads templates from a text file in which a line of dashes separates entries, and lists
        /// only the first line of each entry. For the lines "Greeting", "Hello all", dashes,
        /// "Reminder", "Pay today", the list gets "Greeting" and "Reminder".
        /// </summary>
        private void loadSMSTemplate()
        {
            try
            {
                string templateFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\smstemplate.log";
                // A missing file returns before Clear, so items already in the list stay.
                if (!File.Exists(templateFile)) return;
                cmbTemplate.Items.Clear();

                // b counts the non-separator lines since the last separator; only the line where
                // it is 0 becomes a list item.
                string str;
                int b = 0;
                // The FileStream constructor without a share argument shares the file for reading
                // only, so opening fails while another handle has it open for writing. The catch
                // below then leaves the list cleared, or filled only up to the error.
                using (var reader = new StreamReader(new FileStream(templateFile, FileMode.Open, FileAccess.Read)))
                {
                    while ((str = reader.ReadLine()) != null)
                    {
                        // Seeing a separator restarts the count, so the next line is taken as a
                        // new entry's title. Several separators in a row just reset it again.
                        if (str == "--------------------------------------")
                        {
                            b = 0;
                        }
                        // The dashed line itself is never added, whatever its position.
                        if (str != "--------------------------------------")
                        {
                            if (b == 0)
                            {
                                cmbTemplate.Items.Add(str);
                            }
                            b++;
                        }
                    }
                }
            }
            catch
            {
               
            }
        }

        /// <summary>
        /// Turns on the ListView's non-public DoubleBuffered property through reflection, so that
        /// redraws of a long phone list flicker less. Then it copies the list's column headers into
        /// the pickers: column 0 goes to cmbCustomField, and every later column goes to
        /// cmbFieldName and gets a zero entry in vars.
        /// </summary>
        private void loadCustomFields()
        {
            var doubleBufferPropertyInfo = typeof(ListView).GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            doubleBufferPropertyInfo.SetValue(lstPhoneNumbers, true, null);
            for (int i = 0; i < lstPhoneNumbers.Columns.Count; i++)
            {
                // Column 0 is the only one offered in cmbCustomField; setting Text on the ListBox
                // selects the item just added.
                if (i == 0)
                {
                    cmbCustomField.Items.Add(lstPhoneNumbers.Columns[0].Text);
                    cmbCustomField.Text = lstPhoneNumbers.Columns[0].Text;
                }
                if (i != 0)
                {
                    // Dictionary.Add throws ArgumentException on a repeated key. Two columns with
                    // the same header, or a second call of this method, stop it here;
                    // initialProcesses catches that and skips the registration check.
                    vars.Add(lstPhoneNumbers.Columns[i].Text, 0);
                    // The preview column is still counted in vars but is shown in the picker under
                    // a different label.
                    if (lstPhoneNumbers.Columns[i].Text == "Message Preview")
                        cmbFieldName.Items.Add("Select Column");
                    else
                    {
                        // Each added column becomes the current text, so cmbFieldName ends showing
                        // the last column that is not the preview column.
                        cmbFieldName.Items.Add(lstPhoneNumbers.Columns[i].Text);
                        cmbFieldName.Text = lstPhoneNumbers.Columns[i].Text;
                    }
                }
            }

            // Runs only when every column was added without an exception; the combo box is passed
            // by ref.
            CountryInfoClass.FillCountryByName(ref cmbPrefix);
        }

        /// <summary>
        /// Order matters: loadInitialValues sets the static settings first, then the template list
        /// and field pickers are filled. Only loadCustomFields lets exceptions out, and one from it
        /// skips the registration check below, leaving the unregistered-state changes to the menu
        /// and signature box undone.
        /// </summary>
        private void initialProcesses()
        {
            try
            {
                loadInitialValues();
                loadSMSTemplate();
                loadCustomFields();
                // In the unregistered state the menu item text is changed and the signature
                // checkbox is hidden, so no signature option is offered.
                if (!GlobalVariables.IsRegistered)
                {
                    buynow_menu.Text = "Active";
                    chkSignatureAdd.Visible = false;
                }
            }
            catch
            {
                
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            lblVariant.Text = "2 Phone Support - v" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            initialProcesses();
        }
        #endregion 

        #region "Close Fields"
        /// <summary>
        /// Hides the field panel and sets tableLayoutPanel1.Enabled back to true, so the main
        /// layout takes input again.
        /// </summary>
        private void btnCloseFields_Click(object sender, EventArgs e)
        {
            panelFields.Hide();
            tableLayoutPanel1.Enabled = true;
        }
        #endregion

        #region "Remove Duplicate"
        /// <summary>
        /// Removes repeated numbers from lstPhoneNumbers, keeping the first row for each number and
        /// dropping later ones. The comparison is exact text equality, so "0123" and "123" both
        /// stay. The work runs through Invoke on the UI thread; a caller on another thread waits
        /// until it and the closing message box are done.
        /// </summary>
        private void RemoveDuplicate()
        {
            btnAddNumber.Invoke(new MethodInvoker(() => {
                try
                {
                    // IsBusy stays set while the result message box is open, so the number-entry
                    // handlers refuse input until it is dismissed; the finally block clears it
                    // even if the loop throws.
                    GlobalVariables.IsBusy = true;
                    bool hasDuplicate = false;
                    List<string> storeValues = new List<string>();
                    // A copy is walked: Mono's walk of the live list skips the row after a removed one.
                    foreach (ListViewItem i in lstPhoneNumbers.Items.Cast<ListViewItem>().ToList())
                    {
                        if (!storeValues.Contains(i.Text))
                            storeValues.Add(i.Text);
                        else
                        {
                            // Removing by item reference deletes exactly this row, and the earlier
                            // row with the same text stays.
                            lstPhoneNumbers.Items.Remove(i);
                            hasDuplicate = true;
                        }
                    }

                    // The count label is refreshed from the list after removals, so it matches
                    // what is shown.
                    lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString();

                    if (hasDuplicate)
                        MessageBox.Show("Duplicate number(s) has been removed", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("No duplicate number found.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally {
                    GlobalVariables.IsBusy = false;
                }
            }));
        }
        #endregion

        #region "Adding Numbers"

        /// <summary>
        /// Enter adds the typed number just as the Add button does, with the same busy check.
        /// Unlike btnAddNumber_Click there is no try/catch here, so an exception from AddNumber
        /// leaves this handler.
        /// </summary>
        private void txtNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (GlobalVariables.IsBusy)
                {
                    MessageBox.Show("Process is busy, Please stop all running process.", "Busy / Wait", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    AddNumber();
            }
        }

        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, commas and control keys such as Backspace get through. While IsBusy
            // is set every key is rejected, Backspace included. Char.IsDigit also accepts non-ASCII
            // digits, which GetNumberFrom later drops. Pasted text does not go through KeyPress
            // one character at a time, so it is not filtered here.
            if (GlobalVariables.IsBusy || (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != ','))
                e.Handled = true;
        }

        /// <summary>
        /// Key code 13 is Enter. It is swallowed and focus is kept on the name box, so Enter
        /// inserts nothing there. While IsBusy is set every key is swallowed the same way.
        /// </summary>
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;
            if (GlobalVariables.IsBusy || key == 13)
            {
                e.Handled = true;
                txtName.Focus();
            }
        }

        /// <summary>
        /// Refuses to add while IsBusy is set; otherwise it calls AddNumber and swallows any
        /// exception from it, so a failed add shows no error.
        /// </summary>
        private void btnAddNumber_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.IsBusy)
            {
                MessageBox.Show("Process is busy, Please stop all running process.", "Busy / Wait", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try{
                    AddNumber();
                }
                catch{
                }
            }
        }

        /// <summary>
        /// Joins every run of ASCII digits in the text and drops all other characters. "+91 98-765"
        /// gives "9198765", text with no digits gives "", and null gives "". Being static, it needs
        /// no form instance.
        /// </summary>
        internal static string GetNumberFrom(string str)
        {
            string res = "";
            if (str != null)
            {
                string ptrn = @"[0-9]+";
                // The pattern [0-9] matches only ASCII digits, so digits from other scripts that
                // the Char.IsDigit key filter lets through are dropped here.
                MatchCollection matches = Regex.Matches(str, ptrn);
                foreach (Match match in matches)
                {
                    res += match.Value;
                }
            }
            return res;
        }

        #endregion
    }
}
