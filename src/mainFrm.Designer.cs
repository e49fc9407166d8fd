using System.Windows.Forms;


namespace BulkSMSSender
{

    partial class mainFrm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainFrm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableStep1Left = new System.Windows.Forms.TableLayoutPanel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btnConnectPhones = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.lstPhoneListMain = new System.Windows.Forms.ListView();
            this.PortName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Model = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Battery = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panelPhoneProcess = new System.Windows.Forms.GroupBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.btnAddDevice = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSMSLimit = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.chkAutoClear = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.panel55 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.panel56 = new System.Windows.Forms.Panel();
            this.panel57 = new System.Windows.Forms.Panel();
            this.panel58 = new System.Windows.Forms.Panel();
            this.panel60 = new System.Windows.Forms.Panel();
            this.panel70 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbTemplate = new System.Windows.Forms.ListBox();
            this.btnInsetTemplete = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.btnInsertCustomField = new System.Windows.Forms.Button();
            this.cmbCustomField = new System.Windows.Forms.ListBox();
            this.panel71 = new System.Windows.Forms.Panel();
            this.panel72 = new System.Windows.Forms.Panel();
            this.panel73 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox5 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSMSText = new System.Windows.Forms.TextBox();
            this.panel126 = new System.Windows.Forms.Panel();
            this.btnApplySMS = new System.Windows.Forms.Button();
            this.lblMaxChars = new System.Windows.Forms.Label();
            this.lblSMSChars = new System.Windows.Forms.Label();
            this.lblSMSCount = new System.Windows.Forms.Label();
            this.lblEncoding = new System.Windows.Forms.Label();
            this.panel67 = new System.Windows.Forms.Panel();
            this.panel68 = new System.Windows.Forms.Panel();
            this.panel69 = new System.Windows.Forms.Panel();
            this.panel61 = new System.Windows.Forms.Panel();
            this.chkSignatureAdd = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel62 = new System.Windows.Forms.Panel();
            this.panel63 = new System.Windows.Forms.Panel();
            this.panel64 = new System.Windows.Forms.Panel();
            this.panel65 = new System.Windows.Forms.Panel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLoadSavedNo = new System.Windows.Forms.Button();
            this.BtnNumberFromFile = new System.Windows.Forms.Button();
            this.btnpersonalizedMessage = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.label23 = new System.Windows.Forms.Label();
            this.btnAddNumber = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lstPhoneNumbers = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lblNumberCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.btnStopNumber = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radiobtnFlashSMS = new System.Windows.Forms.RadioButton();
            this.radionbtnSimpleSMS = new System.Windows.Forms.RadioButton();
            this.btnDeleteField = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.txtFieldValue = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnInsertValueInField = new System.Windows.Forms.Button();
            this.cmbFieldName = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.btnAddField = new System.Windows.Forms.Button();
            this.txtFieldname = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.parentPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.panel80 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.btnSaveSMS = new System.Windows.Forms.Button();
            this.panel82 = new System.Windows.Forms.Panel();
            this.panel83 = new System.Windows.Forms.Panel();
            this.panel84 = new System.Windows.Forms.Panel();
            this.panel75 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel76 = new System.Windows.Forms.Panel();
            this.panel77 = new System.Windows.Forms.Panel();
            this.panel78 = new System.Windows.Forms.Panel();
            this.panel79 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.btnFilter = new System.Windows.Forms.Button();
            this.btnShowField = new System.Windows.Forms.Button();
            this.btnRemoveSelectedNumber = new System.Windows.Forms.Button();
            this.btnRemoveAllNumbers = new System.Windows.Forms.Button();
            this.btnSaveContact = new System.Windows.Forms.Button();
            this.btnRemoveDuplicate = new System.Windows.Forms.Button();
            this.btnViewLog = new System.Windows.Forms.Button();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.button7 = new System.Windows.Forms.Button();
            this.btnShowPrefix = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel47 = new System.Windows.Forms.Panel();
            this.panel51 = new System.Windows.Forms.Panel();
            this.panel52 = new System.Windows.Forms.Panel();
            this.panel53 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel40 = new System.Windows.Forms.Panel();
            this.panel41 = new System.Windows.Forms.Panel();
            this.panel42 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.panel48 = new System.Windows.Forms.Panel();
            this.panel49 = new System.Windows.Forms.Panel();
            this.panel50 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.panel44 = new System.Windows.Forms.Panel();
            this.panel45 = new System.Windows.Forms.Panel();
            this.panel46 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customizeSMSUsingExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewResultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSMSTemplatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buynow_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.sdsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblVariant = new System.Windows.Forms.Label();
            this.lblprocessing = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblperc = new System.Windows.Forms.Label();
            this.lblfailed = new System.Windows.Forms.Label();
            this.lblsent = new System.Windows.Forms.Label();
            this.lblsmsinQueue = new System.Windows.Forms.Label();
            this.lbltotalsms = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.btnStopSMS = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel123 = new System.Windows.Forms.Panel();
            this.panel124 = new System.Windows.Forms.Panel();
            this.pbProcess = new System.Windows.Forms.ProgressBar();
            this.panel125 = new System.Windows.Forms.Panel();
            this.panelFields = new System.Windows.Forms.Panel();
            this.panel97 = new System.Windows.Forms.Panel();
            this.btnLoadValueFromFile = new System.Windows.Forms.Button();
            this.btnCustomFeildDone = new System.Windows.Forms.Button();
            this.panel94 = new System.Windows.Forms.Panel();
            this.panel86 = new System.Windows.Forms.Panel();
            this.btnCloseFields = new System.Windows.Forms.Button();
            this.panel89 = new System.Windows.Forms.Panel();
            this.panel90 = new System.Windows.Forms.Panel();
            this.panel91 = new System.Windows.Forms.Panel();
            this.panel92 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.panel95 = new System.Windows.Forms.Panel();
            this.panel96 = new System.Windows.Forms.Panel();
            this.groupBoxsendsms = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.rtfErrorTraceLog = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lbl_stopped = new System.Windows.Forms.Label();
            this.panelPrefix = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.panel98 = new System.Windows.Forms.Panel();
            this.btnClosePrefix = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.panel99 = new System.Windows.Forms.Panel();
            this.panel100 = new System.Windows.Forms.Panel();
            this.panel101 = new System.Windows.Forms.Panel();
            this.panel102 = new System.Windows.Forms.Panel();
            this.btnDonePrefix = new System.Windows.Forms.Button();
            this.groupPrefix2 = new System.Windows.Forms.GroupBox();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.btnDeletePrefix = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.btnEditPrefix = new System.Windows.Forms.Button();
            this.btnAddNewPrfix = new System.Windows.Forms.Button();
            this.groupPrefix1 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cmbPrefix = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.panel93 = new System.Windows.Forms.Panel();
            this.panel103 = new System.Windows.Forms.Panel();
            this.panel104 = new System.Windows.Forms.Panel();
            this.panel105 = new System.Windows.Forms.Panel();
            this.SavePanel = new System.Windows.Forms.Panel();
            this.panel74 = new System.Windows.Forms.Panel();
            this.button24 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.panel106 = new System.Windows.Forms.Panel();
            this.panel116 = new System.Windows.Forms.Panel();
            this.panel117 = new System.Windows.Forms.Panel();
            this.panel118 = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkedListBox1 = new System.Windows.Forms.ListBox();
            this.button25 = new System.Windows.Forms.Button();
            this.panel119 = new System.Windows.Forms.Panel();
            this.panel120 = new System.Windows.Forms.Panel();
            this.panel121 = new System.Windows.Forms.Panel();
            this.panel122 = new System.Windows.Forms.Panel();
            this.EditSMS = new System.Windows.Forms.Panel();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtMobileNumber = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtEditSMS = new System.Windows.Forms.RichTextBox();
            this.button22 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.panel107 = new System.Windows.Forms.Panel();
            this.button23 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.panel108 = new System.Windows.Forms.Panel();
            this.panel109 = new System.Windows.Forms.Panel();
            this.panel110 = new System.Windows.Forms.Panel();
            this.panel111 = new System.Windows.Forms.Panel();
            this.panel112 = new System.Windows.Forms.Panel();
            this.panel113 = new System.Windows.Forms.Panel();
            this.panel114 = new System.Windows.Forms.Panel();
            this.panel115 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.blockNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remSelCM = new System.Windows.Forms.ToolStripMenuItem();
            this.panelUpdate = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.panel29 = new System.Windows.Forms.Panel();
            this.chkDeviceList = new System.Windows.Forms.CheckedListBox();
            this.label41 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.panel36 = new System.Windows.Forms.Panel();
            this.button8 = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.panel54 = new System.Windows.Forms.Panel();
            this.panel59 = new System.Windows.Forms.Panel();
            this.panel66 = new System.Windows.Forms.Panel();
            this.panel81 = new System.Windows.Forms.Panel();
            this.panel85 = new System.Windows.Forms.Panel();
            this.panel87 = new System.Windows.Forms.Panel();
            this.panel88 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableStep1Left.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panelPhoneProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.panel55.SuspendLayout();
            this.panel70.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.panel126.SuspendLayout();
            this.panel61.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.parentPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.panel80.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.panel75.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.Panel1.SuspendLayout();
            this.groupBox1.Panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel22.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelFields.SuspendLayout();
            this.panel86.SuspendLayout();
            this.groupBoxsendsms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panelPrefix.SuspendLayout();
            this.panel98.SuspendLayout();
            this.groupPrefix2.SuspendLayout();
            this.groupPrefix1.SuspendLayout();
            this.SavePanel.SuspendLayout();
            this.panel74.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.EditSMS.SuspendLayout();
            this.panel107.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panelUpdate.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel36.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableStep1Left);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel5);
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // tableStep1Left
            // 
            resources.ApplyResources(this.tableStep1Left, "tableStep1Left");
            this.tableStep1Left.Controls.Add(this.panel11, 0, 1);
            this.tableStep1Left.Controls.Add(this.panel6, 0, 0);
            this.tableStep1Left.Name = "tableStep1Left";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Controls.Add(this.btnConnectPhones);
            this.panel11.Controls.Add(this.panel13);
            this.panel11.Controls.Add(this.panel14);
            this.panel11.Controls.Add(this.panel15);
            this.panel11.Name = "panel11";
            this.toolTip1.SetToolTip(this.panel11, resources.GetString("panel11.ToolTip"));
            // 
            // btnConnectPhones
            // 
            this.btnConnectPhones.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.btnConnectPhones, "btnConnectPhones");
            this.btnConnectPhones.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnConnectPhones.ForeColor = System.Drawing.Color.Firebrick;
            this.btnConnectPhones.Image = global::BulkSMSSender.Properties.Resources.device_connected;
            this.btnConnectPhones.Name = "btnConnectPhones";
            this.toolTip1.SetToolTip(this.btnConnectPhones, resources.GetString("btnConnectPhones.ToolTip"));
            this.btnConnectPhones.UseVisualStyleBackColor = false;
            this.btnConnectPhones.Click += new System.EventHandler(this.btnConnectPhones_Click);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.AliceBlue;
            this.panel6.BackgroundImage = global::BulkSMSSender.Properties.Resources.mobile;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Controls.Add(this.panel9);
            this.panel6.Controls.Add(this.panel10);
            this.panel6.Name = "panel6";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.SteelBlue;
            this.label12.Name = "label12";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.panel21, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.panel16, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Controls.Add(this.panel23);
            this.panel21.Controls.Add(this.panel24);
            this.panel21.Controls.Add(this.panel25);
            this.panel21.Controls.Add(this.lstPhoneListMain);
            this.panel21.Controls.Add(this.panelPhoneProcess);
            this.panel21.Name = "panel21";
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // lstPhoneListMain
            // 
            this.lstPhoneListMain.BackColor = System.Drawing.Color.White;
            this.lstPhoneListMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstPhoneListMain.CheckBoxes = true;
            this.lstPhoneListMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PortName,
            this.columnHeader3,
            this.Model,
            this.Battery,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            resources.ApplyResources(this.lstPhoneListMain, "lstPhoneListMain");
            this.lstPhoneListMain.FullRowSelect = true;
            this.lstPhoneListMain.GridLines = true;
            this.lstPhoneListMain.Name = "lstPhoneListMain";
            this.lstPhoneListMain.UseCompatibleStateImageBehavior = false;
            this.lstPhoneListMain.View = System.Windows.Forms.View.Details;
            this.lstPhoneListMain.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstPhoneListMain_ItemCheck);
            this.lstPhoneListMain.SelectedIndexChanged += new System.EventHandler(this.lstPhoneListMain_SelectedIndexChanged);
            this.lstPhoneListMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstPhoneListMain_KeyDown);
            // 
            // PortName
            // 
            resources.ApplyResources(this.PortName, "PortName");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // Model
            // 
            resources.ApplyResources(this.Model, "Model");
            // 
            // Battery
            // 
            resources.ApplyResources(this.Battery, "Battery");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // columnHeader6
            // 
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            // 
            // panelPhoneProcess
            // 
            this.panelPhoneProcess.BackColor = System.Drawing.Color.Ivory;
            this.panelPhoneProcess.Controls.Add(this.pictureBox5);
            this.panelPhoneProcess.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.panelPhoneProcess, "panelPhoneProcess");
            this.panelPhoneProcess.ForeColor = System.Drawing.Color.SteelBlue;
            this.panelPhoneProcess.Name = "panelPhoneProcess";
            this.panelPhoneProcess.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = global::BulkSMSSender.Properties.Resources.guide_ins2;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.pictureBox2);
            this.groupBox7.Controls.Add(this.checkBox1);
            this.groupBox7.Controls.Add(this.label40);
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Controls.Add(this.button2);
            this.groupBox7.Controls.Add(this.btnAddDevice);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Controls.Add(this.textBox2);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.txtSMSLimit);
            this.groupBox7.Controls.Add(this.textBox1);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::BulkSMSSender.Properties.Resources.question;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.toolTip2.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip"));
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.IndianRed;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnAddDevice
            // 
            resources.ApplyResources(this.btnAddDevice, "btnAddDevice");
            this.btnAddDevice.Name = "btnAddDevice";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // txtSMSLimit
            // 
            resources.ApplyResources(this.txtSMSLimit, "txtSMSLimit");
            this.txtSMSLimit.Name = "txtSMSLimit";
            this.txtSMSLimit.ReadOnly = true;
            this.txtSMSLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSMSLimit_KeyPress);
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.AliceBlue;
            this.panel16.BackgroundImage = global::BulkSMSSender.Properties.Resources.mobile;
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Controls.Add(this.chkAutoClear);
            this.panel16.Controls.Add(this.label13);
            this.panel16.Controls.Add(this.button3);
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.panel18);
            this.panel16.Controls.Add(this.panel19);
            this.panel16.Controls.Add(this.panel20);
            this.panel16.Name = "panel16";
            // 
            // chkAutoClear
            // 
            resources.ApplyResources(this.chkAutoClear, "chkAutoClear");
            this.chkAutoClear.Checked = true;
            this.chkAutoClear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoClear.Name = "chkAutoClear";
            this.chkAutoClear.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.SteelBlue;
            this.label13.Name = "label13";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.button3.ForeColor = System.Drawing.Color.IndianRed;
            this.button3.Image = global::BulkSMSSender.Properties.Resources.close_s;
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tableLayoutPanel8);
            // 
            // splitContainer2.Panel2
            // 
            resources.ApplyResources(this.splitContainer2.Panel2, "splitContainer2.Panel2");
            this.splitContainer2.Panel2.Controls.Add(this.tableLayoutPanel9);
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.panel55, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.panel70, 0, 1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // panel55
            // 
            this.panel55.BackColor = System.Drawing.Color.Azure;
            this.panel55.BackgroundImage = global::BulkSMSSender.Properties.Resources.new_doc;
            resources.ApplyResources(this.panel55, "panel55");
            this.panel55.Controls.Add(this.label19);
            this.panel55.Controls.Add(this.panel56);
            this.panel55.Controls.Add(this.panel57);
            this.panel55.Controls.Add(this.panel58);
            this.panel55.Controls.Add(this.panel60);
            this.panel55.Name = "panel55";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.OliveDrab;
            this.label19.Name = "label19";
            // 
            // panel56
            // 
            this.panel56.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel56, "panel56");
            this.panel56.Name = "panel56";
            // 
            // panel57
            // 
            this.panel57.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel57, "panel57");
            this.panel57.Name = "panel57";
            // 
            // panel58
            // 
            this.panel58.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel58, "panel58");
            this.panel58.Name = "panel58";
            // 
            // panel60
            // 
            this.panel60.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel60, "panel60");
            this.panel60.Name = "panel60";
            // 
            // panel70
            // 
            this.panel70.BackColor = System.Drawing.Color.AliceBlue;
            resources.ApplyResources(this.panel70, "panel70");
            this.panel70.Controls.Add(this.tableLayoutPanel15);
            this.panel70.Controls.Add(this.panel71);
            this.panel70.Controls.Add(this.panel72);
            this.panel70.Controls.Add(this.panel73);
            this.panel70.Name = "panel70";
            // 
            // tableLayoutPanel15
            // 
            resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15");
            this.tableLayoutPanel15.Controls.Add(this.groupBox4, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.groupBox6, 0, 1);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBox4.Controls.Add(this.tableLayoutPanel12);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.BackColor = System.Drawing.Color.AliceBlue;
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
            this.tableLayoutPanel12.Controls.Add(this.cmbTemplate, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.btnInsetTemplete, 1, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // cmbTemplate
            // 
            this.cmbTemplate.BackColor = System.Drawing.Color.Ivory;
            this.cmbTemplate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cmbTemplate, "cmbTemplate");
            this.cmbTemplate.FormattingEnabled = true;
            this.cmbTemplate.Name = "cmbTemplate";
            // 
            // btnInsetTemplete
            // 
            this.btnInsetTemplete.BackColor = System.Drawing.Color.Azure;
            resources.ApplyResources(this.btnInsetTemplete, "btnInsetTemplete");
            this.btnInsetTemplete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnInsetTemplete.ForeColor = System.Drawing.Color.Firebrick;
            this.btnInsetTemplete.Image = global::BulkSMSSender.Properties.Resources.accessories;
            this.btnInsetTemplete.Name = "btnInsetTemplete";
            this.toolTip1.SetToolTip(this.btnInsetTemplete, resources.GetString("btnInsetTemplete.ToolTip"));
            this.btnInsetTemplete.UseVisualStyleBackColor = false;
            this.btnInsetTemplete.Click += new System.EventHandler(this.btnInsetTemplete_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBox6.Controls.Add(this.tableLayoutPanel17);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // tableLayoutPanel17
            // 
            resources.ApplyResources(this.tableLayoutPanel17, "tableLayoutPanel17");
            this.tableLayoutPanel17.Controls.Add(this.btnInsertCustomField, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.cmbCustomField, 0, 0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            // 
            // btnInsertCustomField
            // 
            this.btnInsertCustomField.BackColor = System.Drawing.Color.Azure;
            resources.ApplyResources(this.btnInsertCustomField, "btnInsertCustomField");
            this.btnInsertCustomField.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnInsertCustomField.ForeColor = System.Drawing.Color.Firebrick;
            this.btnInsertCustomField.Image = global::BulkSMSSender.Properties.Resources.stock_update_s;
            this.btnInsertCustomField.Name = "btnInsertCustomField";
            this.toolTip1.SetToolTip(this.btnInsertCustomField, resources.GetString("btnInsertCustomField.ToolTip"));
            this.btnInsertCustomField.UseVisualStyleBackColor = false;
            this.btnInsertCustomField.Click += new System.EventHandler(this.btnInsertCustomField_Click);
            // 
            // cmbCustomField
            // 
            this.cmbCustomField.BackColor = System.Drawing.Color.Ivory;
            resources.ApplyResources(this.cmbCustomField, "cmbCustomField");
            this.cmbCustomField.FormattingEnabled = true;
            this.cmbCustomField.Name = "cmbCustomField";
            // 
            // panel71
            // 
            this.panel71.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel71, "panel71");
            this.panel71.Name = "panel71";
            // 
            // panel72
            // 
            this.panel72.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel72, "panel72");
            this.panel72.Name = "panel72";
            // 
            // panel73
            // 
            this.panel73.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel73, "panel73");
            this.panel73.Name = "panel73";
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.groupBox5, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.panel61, 0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.tableLayoutPanel20);
            this.groupBox5.Controls.Add(this.panel67);
            this.groupBox5.Controls.Add(this.panel68);
            this.groupBox5.Controls.Add(this.panel69);
            this.groupBox5.Name = "groupBox5";
            // 
            // tableLayoutPanel20
            // 
            resources.ApplyResources(this.tableLayoutPanel20, "tableLayoutPanel20");
            this.tableLayoutPanel20.Controls.Add(this.txtSMSText, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.panel126, 1, 0);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            // 
            // txtSMSText
            // 
            this.txtSMSText.BackColor = System.Drawing.SystemColors.Info;
            this.txtSMSText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtSMSText, "txtSMSText");
            this.txtSMSText.Name = "txtSMSText";
            this.txtSMSText.TextChanged += new System.EventHandler(this.txtSMSText_TextChanged_1);
            this.txtSMSText.Enter += new System.EventHandler(this.txtSMSText_Enter);
            this.txtSMSText.Leave += new System.EventHandler(this.txtSMSText_Leave);
            // 
            // panel126
            // 
            this.panel126.Controls.Add(this.btnApplySMS);
            this.panel126.Controls.Add(this.lblMaxChars);
            this.panel126.Controls.Add(this.lblSMSChars);
            this.panel126.Controls.Add(this.lblSMSCount);
            this.panel126.Controls.Add(this.lblEncoding);
            resources.ApplyResources(this.panel126, "panel126");
            this.panel126.Name = "panel126";
            // 
            // btnApplySMS
            // 
            this.btnApplySMS.BackColor = System.Drawing.Color.Azure;
            resources.ApplyResources(this.btnApplySMS, "btnApplySMS");
            this.btnApplySMS.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnApplySMS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lavender;
            this.btnApplySMS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnApplySMS.Image = global::BulkSMSSender.Properties.Resources.tick_circle_frame;
            this.btnApplySMS.Name = "btnApplySMS";
            this.toolTip1.SetToolTip(this.btnApplySMS, resources.GetString("btnApplySMS.ToolTip"));
            this.btnApplySMS.UseVisualStyleBackColor = false;
            this.btnApplySMS.Click += new System.EventHandler(this.btnApplySMS_Click);
            // 
            // lblMaxChars
            // 
            resources.ApplyResources(this.lblMaxChars, "lblMaxChars");
            this.lblMaxChars.ForeColor = System.Drawing.Color.IndianRed;
            this.lblMaxChars.Name = "lblMaxChars";
            // 
            // lblSMSChars
            // 
            resources.ApplyResources(this.lblSMSChars, "lblSMSChars");
            this.lblSMSChars.ForeColor = System.Drawing.Color.IndianRed;
            this.lblSMSChars.Name = "lblSMSChars";
            // 
            // lblSMSCount
            // 
            resources.ApplyResources(this.lblSMSCount, "lblSMSCount");
            this.lblSMSCount.ForeColor = System.Drawing.Color.IndianRed;
            this.lblSMSCount.Name = "lblSMSCount";
            // 
            // lblEncoding
            // 
            resources.ApplyResources(this.lblEncoding, "lblEncoding");
            this.lblEncoding.ForeColor = System.Drawing.Color.IndianRed;
            this.lblEncoding.Name = "lblEncoding";
            // 
            // panel67
            // 
            this.panel67.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel67, "panel67");
            this.panel67.Name = "panel67";
            // 
            // panel68
            // 
            this.panel68.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel68, "panel68");
            this.panel68.Name = "panel68";
            // 
            // panel69
            // 
            this.panel69.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel69, "panel69");
            this.panel69.Name = "panel69";
            // 
            // panel61
            // 
            this.panel61.BackColor = System.Drawing.Color.Azure;
            this.panel61.BackgroundImage = global::BulkSMSSender.Properties.Resources.accessories;
            resources.ApplyResources(this.panel61, "panel61");
            this.panel61.Controls.Add(this.chkSignatureAdd);
            this.panel61.Controls.Add(this.label20);
            this.panel61.Controls.Add(this.panel62);
            this.panel61.Controls.Add(this.panel63);
            this.panel61.Controls.Add(this.panel64);
            this.panel61.Controls.Add(this.panel65);
            this.panel61.Name = "panel61";
            // 
            // chkSignatureAdd
            // 
            resources.ApplyResources(this.chkSignatureAdd, "chkSignatureAdd");
            this.chkSignatureAdd.Name = "chkSignatureAdd";
            this.chkSignatureAdd.UseVisualStyleBackColor = true;
            this.chkSignatureAdd.CheckedChanged += new System.EventHandler(this.chkSignatureAdd_CheckedChanged);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label20, "label20");
            this.label20.ForeColor = System.Drawing.Color.OliveDrab;
            this.label20.Image = global::BulkSMSSender.Properties.Resources.question;
            this.label20.Name = "label20";
            this.toolTip2.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
            // 
            // panel62
            // 
            this.panel62.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel62, "panel62");
            this.panel62.Name = "panel62";
            // 
            // panel63
            // 
            this.panel63.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel63, "panel63");
            this.panel63.Name = "panel63";
            // 
            // panel64
            // 
            this.panel64.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel64, "panel64");
            this.panel64.Name = "panel64";
            // 
            // panel65
            // 
            this.panel65.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel65, "panel65");
            this.panel65.Name = "panel65";
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.ForeColor = System.Drawing.Color.IndianRed;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel16);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // tableLayoutPanel16
            // 
            resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16");
            this.tableLayoutPanel16.Controls.Add(this.btnLoadSavedNo, 0, 2);
            this.tableLayoutPanel16.Controls.Add(this.BtnNumberFromFile, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.btnpersonalizedMessage, 0, 1);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            // 
            // btnLoadSavedNo
            // 
            this.btnLoadSavedNo.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.btnLoadSavedNo, "btnLoadSavedNo");
            this.btnLoadSavedNo.FlatAppearance.BorderSize = 0;
            this.btnLoadSavedNo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnLoadSavedNo.ForeColor = System.Drawing.Color.Firebrick;
            this.btnLoadSavedNo.Image = global::BulkSMSSender.Properties.Resources.import;
            this.btnLoadSavedNo.Name = "btnLoadSavedNo";
            this.toolTip1.SetToolTip(this.btnLoadSavedNo, resources.GetString("btnLoadSavedNo.ToolTip"));
            this.btnLoadSavedNo.UseVisualStyleBackColor = false;
            this.btnLoadSavedNo.Click += new System.EventHandler(this.btnLoadSavedNo_Click);
            // 
            // BtnNumberFromFile
            // 
            this.BtnNumberFromFile.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.BtnNumberFromFile, "BtnNumberFromFile");
            this.BtnNumberFromFile.FlatAppearance.BorderSize = 0;
            this.BtnNumberFromFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.BtnNumberFromFile.ForeColor = System.Drawing.Color.Firebrick;
            this.BtnNumberFromFile.Image = global::BulkSMSSender.Properties.Resources.fileimport;
            this.BtnNumberFromFile.Name = "BtnNumberFromFile";
            this.toolTip1.SetToolTip(this.BtnNumberFromFile, resources.GetString("BtnNumberFromFile.ToolTip"));
            this.BtnNumberFromFile.UseVisualStyleBackColor = false;
            this.BtnNumberFromFile.Click += new System.EventHandler(this.BtnNumberFromFile_Click);
            // 
            // btnpersonalizedMessage
            // 
            this.btnpersonalizedMessage.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.btnpersonalizedMessage, "btnpersonalizedMessage");
            this.btnpersonalizedMessage.FlatAppearance.BorderSize = 0;
            this.btnpersonalizedMessage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnpersonalizedMessage.ForeColor = System.Drawing.Color.Firebrick;
            this.btnpersonalizedMessage.Image = global::BulkSMSSender.Properties.Resources.lotus_suit;
            this.btnpersonalizedMessage.Name = "btnpersonalizedMessage";
            this.toolTip1.SetToolTip(this.btnpersonalizedMessage, resources.GetString("btnpersonalizedMessage.ToolTip"));
            this.btnpersonalizedMessage.UseMnemonic = false;
            this.btnpersonalizedMessage.UseVisualStyleBackColor = false;
            this.btnpersonalizedMessage.Click += new System.EventHandler(this.btnpersonalizedMessage_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel13);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel13
            // 
            resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
            this.tableLayoutPanel13.Controls.Add(this.label23, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.btnAddNumber, 0, 4);
            this.tableLayoutPanel13.Controls.Add(this.label24, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.txtNumber, 0, 3);
            this.tableLayoutPanel13.Controls.Add(this.txtName, 0, 1);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ForeColor = System.Drawing.Color.Firebrick;
            this.label23.Name = "label23";
            // 
            // btnAddNumber
            // 
            this.btnAddNumber.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.btnAddNumber, "btnAddNumber");
            this.btnAddNumber.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAddNumber.ForeColor = System.Drawing.Color.Firebrick;
            this.btnAddNumber.Image = global::BulkSMSSender.Properties.Resources.phone_add;
            this.btnAddNumber.Name = "btnAddNumber";
            this.toolTip1.SetToolTip(this.btnAddNumber, resources.GetString("btnAddNumber.ToolTip"));
            this.btnAddNumber.UseVisualStyleBackColor = false;
            this.btnAddNumber.Click += new System.EventHandler(this.btnAddNumber_Click);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.ForeColor = System.Drawing.Color.Firebrick;
            this.label24.Name = "label24";
            // 
            // txtNumber
            // 
            this.txtNumber.BackColor = System.Drawing.Color.Ivory;
            resources.ApplyResources(this.txtNumber, "txtNumber");
            this.txtNumber.Name = "txtNumber";
            this.toolTip1.SetToolTip(this.txtNumber, resources.GetString("txtNumber.ToolTip"));
            this.txtNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumber_KeyDown);
            this.txtNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.Ivory;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.toolTip1.SetToolTip(this.txtName, resources.GetString("txtName.ToolTip"));
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // lstPhoneNumbers
            // 
            this.lstPhoneNumbers.BackColor = System.Drawing.Color.White;
            this.lstPhoneNumbers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstPhoneNumbers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            resources.ApplyResources(this.lstPhoneNumbers, "lstPhoneNumbers");
            this.lstPhoneNumbers.FullRowSelect = true;
            this.lstPhoneNumbers.GridLines = true;
            this.lstPhoneNumbers.Name = "lstPhoneNumbers";
            this.lstPhoneNumbers.UseCompatibleStateImageBehavior = false;
            this.lstPhoneNumbers.View = System.Windows.Forms.View.Details;
            this.lstPhoneNumbers.SelectedIndexChanged += new System.EventHandler(this.txtEditSMS_TextChanged);
            this.lstPhoneNumbers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstPhoneNumbers_KeyDown);
            this.lstPhoneNumbers.MouseClick += new MouseEventHandler(lstPhoneNumbers_MouseClick);
            this.lstPhoneNumbers.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstPhoneNumbers_MouseDoubleClick);
            this.lstPhoneNumbers.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView1_ColumnWidthChanging);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // lblNumberCount
            // 
            resources.ApplyResources(this.lblNumberCount, "lblNumberCount");
            this.lblNumberCount.ForeColor = System.Drawing.Color.Blue;
            this.lblNumberCount.Name = "lblNumberCount";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Name = "label5";
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = System.Drawing.Color.Ivory;
            this.groupBox13.Controls.Add(this.btnStopNumber);
            this.groupBox13.Controls.Add(this.label6);
            this.groupBox13.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // btnStopNumber
            // 
            this.btnStopNumber.ForeColor = System.Drawing.Color.Firebrick;
            resources.ApplyResources(this.btnStopNumber, "btnStopNumber");
            this.btnStopNumber.Name = "btnStopNumber";
            this.btnStopNumber.UseVisualStyleBackColor = true;
            this.btnStopNumber.Click += new System.EventHandler(this.btnStopNumber_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BulkSMSSender.Properties.Resources.LoaderIcon;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // radiobtnFlashSMS
            // 
            resources.ApplyResources(this.radiobtnFlashSMS, "radiobtnFlashSMS");
            this.radiobtnFlashSMS.ForeColor = System.Drawing.Color.Firebrick;
            this.radiobtnFlashSMS.Name = "radiobtnFlashSMS";
            this.radiobtnFlashSMS.UseVisualStyleBackColor = true;
            this.radiobtnFlashSMS.CheckedChanged += new System.EventHandler(this.radiobtnFlashSMS_CheckedChanged);
            // 
            // radionbtnSimpleSMS
            // 
            resources.ApplyResources(this.radionbtnSimpleSMS, "radionbtnSimpleSMS");
            this.radionbtnSimpleSMS.Checked = true;
            this.radionbtnSimpleSMS.ForeColor = System.Drawing.Color.Firebrick;
            this.radionbtnSimpleSMS.Name = "radionbtnSimpleSMS";
            this.radionbtnSimpleSMS.TabStop = true;
            this.radionbtnSimpleSMS.UseVisualStyleBackColor = true;
            // 
            // btnDeleteField
            // 
            this.btnDeleteField.ForeColor = System.Drawing.Color.Firebrick;
            resources.ApplyResources(this.btnDeleteField, "btnDeleteField");
            this.btnDeleteField.Name = "btnDeleteField";
            this.toolTip1.SetToolTip(this.btnDeleteField, resources.GetString("btnDeleteField.ToolTip"));
            this.btnDeleteField.UseVisualStyleBackColor = true;
            this.btnDeleteField.Click += new System.EventHandler(this.btnDeleteField_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.btnDeleteField);
            this.groupBox15.Controls.Add(this.txtFieldValue);
            this.groupBox15.Controls.Add(this.label10);
            this.groupBox15.Controls.Add(this.btnInsertValueInField);
            this.groupBox15.Controls.Add(this.cmbFieldName);
            this.groupBox15.Controls.Add(this.label8);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // txtFieldValue
            // 
            resources.ApplyResources(this.txtFieldValue, "txtFieldValue");
            this.txtFieldValue.Name = "txtFieldValue";
            this.txtFieldValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFieldValue_KeyDown);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // btnInsertValueInField
            // 
            this.btnInsertValueInField.ForeColor = System.Drawing.Color.Firebrick;
            resources.ApplyResources(this.btnInsertValueInField, "btnInsertValueInField");
            this.btnInsertValueInField.Name = "btnInsertValueInField";
            this.btnInsertValueInField.UseVisualStyleBackColor = true;
            this.btnInsertValueInField.Click += new System.EventHandler(this.btnInsertValueInField_Click);
            // 
            // cmbFieldName
            // 
            this.cmbFieldName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFieldName.FormattingEnabled = true;
            resources.ApplyResources(this.cmbFieldName, "cmbFieldName");
            this.cmbFieldName.Name = "cmbFieldName";
            this.cmbFieldName.SelectedIndexChanged += new System.EventHandler(this.cmbFieldName_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.btnAddField);
            this.groupBox16.Controls.Add(this.txtFieldname);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // btnAddField
            // 
            this.btnAddField.ForeColor = System.Drawing.Color.Firebrick;
            resources.ApplyResources(this.btnAddField, "btnAddField");
            this.btnAddField.Name = "btnAddField";
            this.toolTip1.SetToolTip(this.btnAddField, resources.GetString("btnAddField.ToolTip"));
            this.btnAddField.UseVisualStyleBackColor = true;
            this.btnAddField.Click += new System.EventHandler(this.btnAddField_Click);
            // 
            // txtFieldname
            // 
            resources.ApplyResources(this.txtFieldname, "txtFieldname");
            this.txtFieldname.Name = "txtFieldname";
            this.txtFieldname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFieldname_KeyDown);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // parentPanel
            // 
            this.parentPanel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parentPanel, "parentPanel");
            this.parentPanel.Controls.Add(this.panel2);
            this.parentPanel.Controls.Add(this.panel4);
            this.parentPanel.Controls.Add(this.panel5);
            this.parentPanel.Controls.Add(this.tableLayoutPanel1);
            this.parentPanel.Name = "parentPanel";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel11, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel10, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.splitContainer2, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.panel80, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.panel75, 0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // panel80
            // 
            this.panel80.BackColor = System.Drawing.Color.Azure;
            resources.ApplyResources(this.panel80, "panel80");
            this.panel80.Controls.Add(this.tableLayoutPanel18);
            this.panel80.Controls.Add(this.panel82);
            this.panel80.Controls.Add(this.panel83);
            this.panel80.Controls.Add(this.panel84);
            this.panel80.Name = "panel80";
            // 
            // tableLayoutPanel18
            // 
            resources.ApplyResources(this.tableLayoutPanel18, "tableLayoutPanel18");
            this.tableLayoutPanel18.Controls.Add(this.btnSendSMS, 0, 1);
            this.tableLayoutPanel18.Controls.Add(this.btnSaveSMS, 0, 0);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.BackColor = System.Drawing.Color.Tomato;
            resources.ApplyResources(this.btnSendSMS, "btnSendSMS");
            this.btnSendSMS.FlatAppearance.BorderColor = System.Drawing.Color.Bisque;
            this.btnSendSMS.FlatAppearance.BorderSize = 2;
            this.btnSendSMS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.btnSendSMS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.OliveDrab;
            this.btnSendSMS.ForeColor = System.Drawing.Color.White;
            this.btnSendSMS.Image = global::BulkSMSSender.Properties.Resources.copy_doc;
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.UseVisualStyleBackColor = false;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // btnSaveSMS
            // 
            this.btnSaveSMS.BackColor = System.Drawing.Color.Azure;
            resources.ApplyResources(this.btnSaveSMS, "btnSaveSMS");
            this.btnSaveSMS.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnSaveSMS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lavender;
            this.btnSaveSMS.ForeColor = System.Drawing.Color.Firebrick;
            this.btnSaveSMS.Image = global::BulkSMSSender.Properties.Resources.page_save_16;
            this.btnSaveSMS.Name = "btnSaveSMS";
            this.toolTip1.SetToolTip(this.btnSaveSMS, resources.GetString("btnSaveSMS.ToolTip"));
            this.btnSaveSMS.UseVisualStyleBackColor = false;
            this.btnSaveSMS.Click += new System.EventHandler(this.btnSaveSMS_Click);
            // 
            // panel82
            // 
            this.panel82.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel82, "panel82");
            this.panel82.Name = "panel82";
            // 
            // panel83
            // 
            this.panel83.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel83, "panel83");
            this.panel83.Name = "panel83";
            // 
            // panel84
            // 
            this.panel84.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel84, "panel84");
            this.panel84.Name = "panel84";
            // 
            // panel75
            // 
            this.panel75.BackColor = System.Drawing.Color.Azure;
            resources.ApplyResources(this.panel75, "panel75");
            this.panel75.Controls.Add(this.label9);
            this.panel75.Controls.Add(this.panel76);
            this.panel75.Controls.Add(this.panel77);
            this.panel75.Controls.Add(this.panel78);
            this.panel75.Controls.Add(this.panel79);
            this.panel75.Controls.Add(this.pictureBox3);
            this.panel75.Name = "panel75";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.OliveDrab;
            this.label9.Name = "label9";
            // 
            // panel76
            // 
            this.panel76.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel76, "panel76");
            this.panel76.Name = "panel76";
            // 
            // panel77
            // 
            this.panel77.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel77, "panel77");
            this.panel77.Name = "panel77";
            // 
            // panel78
            // 
            this.panel78.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel78, "panel78");
            this.panel78.Name = "panel78";
            // 
            // panel79
            // 
            this.panel79.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel79, "panel79");
            this.panel79.Name = "panel79";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::BulkSMSSender.Properties.Resources.send;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel7, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.btnFilter, 0, 5);
            this.tableLayoutPanel7.Controls.Add(this.btnShowField, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnRemoveSelectedNumber, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.btnRemoveAllNumbers, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.btnSaveContact, 0, 7);
            this.tableLayoutPanel7.Controls.Add(this.btnRemoveDuplicate, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.btnViewLog, 0, 6);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel19, 0, 1);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // btnFilter
            // 
            this.btnFilter.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.btnFilter, "btnFilter");
            this.btnFilter.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.btnFilter.FlatAppearance.BorderSize = 0;
            this.btnFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFilter.ForeColor = System.Drawing.Color.Firebrick;
            this.btnFilter.Image = global::BulkSMSSender.Properties.Resources.view_text_s;
            this.btnFilter.Name = "btnFilter";
            this.toolTip1.SetToolTip(this.btnFilter, resources.GetString("btnFilter.ToolTip"));
            this.btnFilter.UseVisualStyleBackColor = false;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnShowField
            // 
            this.btnShowField.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.btnShowField, "btnShowField");
            this.btnShowField.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.btnShowField.FlatAppearance.BorderSize = 0;
            this.btnShowField.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnShowField.ForeColor = System.Drawing.Color.Firebrick;
            this.btnShowField.Image = global::BulkSMSSender.Properties.Resources.stock_update;
            this.btnShowField.Name = "btnShowField";
            this.toolTip1.SetToolTip(this.btnShowField, resources.GetString("btnShowField.ToolTip"));
            this.btnShowField.UseVisualStyleBackColor = false;
            this.btnShowField.Click += new System.EventHandler(this.btnShowField_Click);
            // 
            // btnRemoveSelectedNumber
            // 
            this.btnRemoveSelectedNumber.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.btnRemoveSelectedNumber, "btnRemoveSelectedNumber");
            this.btnRemoveSelectedNumber.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.btnRemoveSelectedNumber.FlatAppearance.BorderSize = 0;
            this.btnRemoveSelectedNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemoveSelectedNumber.ForeColor = System.Drawing.Color.Firebrick;
            this.btnRemoveSelectedNumber.Name = "btnRemoveSelectedNumber";
            this.toolTip1.SetToolTip(this.btnRemoveSelectedNumber, resources.GetString("btnRemoveSelectedNumber.ToolTip"));
            this.btnRemoveSelectedNumber.UseVisualStyleBackColor = false;
            this.btnRemoveSelectedNumber.Click += new System.EventHandler(this.btnRemoveSelectedNumber_Click);
            // 
            // btnRemoveAllNumbers
            // 
            this.btnRemoveAllNumbers.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.btnRemoveAllNumbers, "btnRemoveAllNumbers");
            this.btnRemoveAllNumbers.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.btnRemoveAllNumbers.FlatAppearance.BorderSize = 0;
            this.btnRemoveAllNumbers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemoveAllNumbers.ForeColor = System.Drawing.Color.Firebrick;
            this.btnRemoveAllNumbers.Image = global::BulkSMSSender.Properties.Resources.close;
            this.btnRemoveAllNumbers.Name = "btnRemoveAllNumbers";
            this.toolTip1.SetToolTip(this.btnRemoveAllNumbers, resources.GetString("btnRemoveAllNumbers.ToolTip"));
            this.btnRemoveAllNumbers.UseVisualStyleBackColor = false;
            this.btnRemoveAllNumbers.Click += new System.EventHandler(this.btnRemoveAllNumbers_Click);
            // 
            // btnSaveContact
            // 
            this.btnSaveContact.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.btnSaveContact, "btnSaveContact");
            this.btnSaveContact.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.btnSaveContact.FlatAppearance.BorderSize = 0;
            this.btnSaveContact.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSaveContact.ForeColor = System.Drawing.Color.Firebrick;
            this.btnSaveContact.Image = global::BulkSMSSender.Properties.Resources.page_save_16;
            this.btnSaveContact.Name = "btnSaveContact";
            this.toolTip1.SetToolTip(this.btnSaveContact, resources.GetString("btnSaveContact.ToolTip"));
            this.btnSaveContact.UseVisualStyleBackColor = false;
            this.btnSaveContact.Click += new System.EventHandler(this.btnSaveContact_Click);
            // 
            // btnRemoveDuplicate
            // 
            this.btnRemoveDuplicate.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.btnRemoveDuplicate, "btnRemoveDuplicate");
            this.btnRemoveDuplicate.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.btnRemoveDuplicate.FlatAppearance.BorderSize = 0;
            this.btnRemoveDuplicate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemoveDuplicate.ForeColor = System.Drawing.Color.Firebrick;
            this.btnRemoveDuplicate.Image = global::BulkSMSSender.Properties.Resources.fileclose;
            this.btnRemoveDuplicate.Name = "btnRemoveDuplicate";
            this.toolTip1.SetToolTip(this.btnRemoveDuplicate, resources.GetString("btnRemoveDuplicate.ToolTip"));
            this.btnRemoveDuplicate.UseVisualStyleBackColor = false;
            this.btnRemoveDuplicate.Click += new System.EventHandler(this.btnRemoveDuplicate_Click);
            // 
            // btnViewLog
            // 
            this.btnViewLog.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.btnViewLog, "btnViewLog");
            this.btnViewLog.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.btnViewLog.FlatAppearance.BorderSize = 0;
            this.btnViewLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnViewLog.ForeColor = System.Drawing.Color.Firebrick;
            this.btnViewLog.Image = global::BulkSMSSender.Properties.Resources.accessories_s;
            this.btnViewLog.Name = "btnViewLog";
            this.toolTip1.SetToolTip(this.btnViewLog, resources.GetString("btnViewLog.ToolTip"));
            this.btnViewLog.UseVisualStyleBackColor = false;
            this.btnViewLog.Click += new System.EventHandler(this.btnViewLog_Click);
            // 
            // tableLayoutPanel19
            // 
            resources.ApplyResources(this.tableLayoutPanel19, "tableLayoutPanel19");
            this.tableLayoutPanel19.Controls.Add(this.button7, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.btnShowPrefix, 0, 0);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.button7, "button7");
            this.button7.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.button7.FlatAppearance.BorderSize = 0;
            this.button7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.button7.ForeColor = System.Drawing.Color.Firebrick;
            this.button7.Image = global::BulkSMSSender.Properties.Resources.close_s;
            this.button7.Name = "button7";
            this.toolTip1.SetToolTip(this.button7, resources.GetString("button7.ToolTip"));
            this.button7.UseCompatibleTextRendering = true;
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // btnShowPrefix
            // 
            this.btnShowPrefix.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.btnShowPrefix, "btnShowPrefix");
            this.btnShowPrefix.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.btnShowPrefix.FlatAppearance.BorderSize = 0;
            this.btnShowPrefix.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnShowPrefix.ForeColor = System.Drawing.Color.Firebrick;
            this.btnShowPrefix.Image = global::BulkSMSSender.Properties.Resources.textfield_rename;
            this.btnShowPrefix.Name = "btnShowPrefix";
            this.toolTip1.SetToolTip(this.btnShowPrefix, resources.GetString("btnShowPrefix.ToolTip"));
            this.btnShowPrefix.UseCompatibleTextRendering = true;
            this.btnShowPrefix.UseVisualStyleBackColor = false;
            this.btnShowPrefix.Click += new System.EventHandler(this.btnShowPrefix_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            // 
            // groupBox1.Panel1
            // 
            this.groupBox1.Panel1.Controls.Add(this.tableLayoutPanel2);
            // 
            // groupBox1.Panel2
            // 
            this.groupBox1.Panel2.Controls.Add(this.tableLayoutPanel6);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.panel47, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel26, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel12, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel47
            // 
            this.panel47.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.panel47, "panel47");
            this.panel47.Controls.Add(this.panel51);
            this.panel47.Controls.Add(this.checkBox2);
            this.panel47.Controls.Add(this.panel52);
            this.panel47.Controls.Add(this.panel53);
            this.panel47.Name = "panel47";
            // 
            // panel51
            // 
            this.panel51.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel51, "panel51");
            this.panel51.Name = "panel51";
            // 
            // panel52
            // 
            this.panel52.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel52, "panel52");
            this.panel52.Name = "panel52";
            // 
            // panel53
            // 
            this.panel53.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel53, "panel53");
            this.panel53.Name = "panel53";
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.LightYellow;
            this.panel26.BackgroundImage = global::BulkSMSSender.Properties.Resources.click;
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Controls.Add(this.label14);
            this.panel26.Controls.Add(this.panel27);
            this.panel26.Controls.Add(this.panel30);
            this.panel26.Controls.Add(this.panel31);
            this.panel26.Controls.Add(this.panel32);
            this.panel26.Name = "panel26";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.IndianRed;
            this.label14.Name = "label14";
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel32, "panel32");
            this.panel32.Name = "panel32";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Ivory;
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Controls.Add(this.tabControl1);
            this.panel12.Controls.Add(this.panel40);
            this.panel12.Controls.Add(this.panel41);
            this.panel12.Controls.Add(this.panel42);
            this.panel12.Name = "panel12";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.ForeColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel40
            // 
            this.panel40.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel40, "panel40");
            this.panel40.Name = "panel40";
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel41, "panel41");
            this.panel41.Name = "panel41";
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel42, "panel42");
            this.panel42.Name = "panel42";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.panel43, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.panel33, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.panel22, 0, 1);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.panel43, "panel43");
            this.panel43.Controls.Add(this.lblNumberCount);
            this.panel43.Controls.Add(this.panel48);
            this.panel43.Controls.Add(this.label5);
            this.panel43.Controls.Add(this.panel49);
            this.panel43.Controls.Add(this.panel50);
            this.panel43.Name = "panel43";
            // 
            // panel48
            // 
            this.panel48.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel48, "panel48");
            this.panel48.Name = "panel48";
            // 
            // panel49
            // 
            this.panel49.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel49, "panel49");
            this.panel49.Name = "panel49";
            // 
            // panel50
            // 
            this.panel50.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel50, "panel50");
            this.panel50.Name = "panel50";
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.LightYellow;
            this.panel33.BackgroundImage = global::BulkSMSSender.Properties.Resources.click;
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.Controls.Add(this.label15);
            this.panel33.Controls.Add(this.panel34);
            this.panel33.Controls.Add(this.panel35);
            this.panel33.Controls.Add(this.panel38);
            this.panel33.Controls.Add(this.panel39);
            this.panel33.Name = "panel33";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.IndianRed;
            this.label15.Name = "label15";
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel34, "panel34");
            this.panel34.Name = "panel34";
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.Name = "panel38";
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel39, "panel39");
            this.panel39.Name = "panel39";
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Controls.Add(this.groupBox13);
            this.panel22.Controls.Add(this.textBox3);
            this.panel22.Controls.Add(this.panel44);
            this.panel22.Controls.Add(this.panel45);
            this.panel22.Controls.Add(this.panel46);
            this.panel22.Controls.Add(this.lstPhoneNumbers);
            this.panel22.Name = "panel22";
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.textBox3.Leave += new System.EventHandler(this.textBox3_Leave);
            this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            // 
            // panel44
            // 
            this.panel44.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel44, "panel44");
            this.panel44.Name = "panel44";
            // 
            // panel45
            // 
            this.panel45.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel45, "panel45");
            this.panel45.Name = "panel45";
            // 
            // panel46
            // 
            this.panel46.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel46, "panel46");
            this.panel46.Name = "panel46";
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel11.Controls.Add(this.menuStrip1, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblVariant, 1, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFilesToolStripMenuItem,
            this.addFolderToolStripMenuItem,
            this.customizeSMSUsingExcelToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // addFilesToolStripMenuItem
            // 
            this.addFilesToolStripMenuItem.Image = global::BulkSMSSender.Properties.Resources.new_doc;
            this.addFilesToolStripMenuItem.Name = "addFilesToolStripMenuItem";
            resources.ApplyResources(this.addFilesToolStripMenuItem, "addFilesToolStripMenuItem");
            this.addFilesToolStripMenuItem.Click += new System.EventHandler(this.addFilesToolStripMenuItem_Click);
            // 
            // addFolderToolStripMenuItem
            // 
            this.addFolderToolStripMenuItem.Image = global::BulkSMSSender.Properties.Resources.import;
            this.addFolderToolStripMenuItem.Name = "addFolderToolStripMenuItem";
            resources.ApplyResources(this.addFolderToolStripMenuItem, "addFolderToolStripMenuItem");
            this.addFolderToolStripMenuItem.Click += new System.EventHandler(this.addFolderToolStripMenuItem_Click);
            // 
            // customizeSMSUsingExcelToolStripMenuItem
            // 
            resources.ApplyResources(this.customizeSMSUsingExcelToolStripMenuItem, "customizeSMSUsingExcelToolStripMenuItem");
            this.customizeSMSUsingExcelToolStripMenuItem.Name = "customizeSMSUsingExcelToolStripMenuItem";
            this.customizeSMSUsingExcelToolStripMenuItem.Click += new System.EventHandler(this.customizeSMSUsingExcelToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator1,
            this.settingsToolStripMenuItem,
            this.viewLogToolStripMenuItem,
            this.viewResultToolStripMenuItem,
            this.editSMSTemplatesToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            resources.ApplyResources(this.toolToolStripMenuItem, "toolToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // settingsToolStripMenuItem
            // 
            resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // viewLogToolStripMenuItem
            // 
            resources.ApplyResources(this.viewLogToolStripMenuItem, "viewLogToolStripMenuItem");
            this.viewLogToolStripMenuItem.Name = "viewLogToolStripMenuItem";
            this.viewLogToolStripMenuItem.Click += new System.EventHandler(this.viewLogToolStripMenuItem_Click);
            // 
            // viewResultToolStripMenuItem
            // 
            resources.ApplyResources(this.viewResultToolStripMenuItem, "viewResultToolStripMenuItem");
            this.viewResultToolStripMenuItem.Name = "viewResultToolStripMenuItem";
            this.viewResultToolStripMenuItem.Click += new System.EventHandler(this.viewResultToolStripMenuItem_Click);
            // 
            // editSMSTemplatesToolStripMenuItem
            // 
            this.editSMSTemplatesToolStripMenuItem.Image = global::BulkSMSSender.Properties.Resources.disk;
            this.editSMSTemplatesToolStripMenuItem.Name = "editSMSTemplatesToolStripMenuItem";
            resources.ApplyResources(this.editSMSTemplatesToolStripMenuItem, "editSMSTemplatesToolStripMenuItem");
            this.editSMSTemplatesToolStripMenuItem.Click += new System.EventHandler(this.editSMSTemplatesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buynow_menu,
            this.toolStripSeparator2,
            this.helpToolStripMenuItem1,
            this.checkUpdateToolStripMenuItem,
            this.toolStripSeparator3,
            this.sdsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // buynow_menu
            // 
            resources.ApplyResources(this.buynow_menu, "buynow_menu");
            this.buynow_menu.Name = "buynow_menu";
            this.buynow_menu.Click += new System.EventHandler(this.buynowToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // helpToolStripMenuItem1
            // 
            resources.ApplyResources(this.helpToolStripMenuItem1, "helpToolStripMenuItem1");
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // checkUpdateToolStripMenuItem
            // 
            resources.ApplyResources(this.checkUpdateToolStripMenuItem, "checkUpdateToolStripMenuItem");
            this.checkUpdateToolStripMenuItem.Name = "checkUpdateToolStripMenuItem";
            this.checkUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkUpdateToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // sdsToolStripMenuItem
            // 
            resources.ApplyResources(this.sdsToolStripMenuItem, "sdsToolStripMenuItem");
            this.sdsToolStripMenuItem.Name = "sdsToolStripMenuItem";
            this.sdsToolStripMenuItem.Click += new System.EventHandler(this.sdsToolStripMenuItem_Click);
            // 
            // lblVariant
            // 
            resources.ApplyResources(this.lblVariant, "lblVariant");
            this.lblVariant.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblVariant.Name = "lblVariant";
            // 
            // lblprocessing
            // 
            resources.ApplyResources(this.lblprocessing, "lblprocessing");
            this.lblprocessing.ForeColor = System.Drawing.Color.Firebrick;
            this.lblprocessing.Name = "lblprocessing";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ForeColor = System.Drawing.Color.DimGray;
            this.label22.Name = "label22";
            // 
            // label21
            // 
            this.label21.AutoEllipsis = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label21, "label21");
            this.label21.ForeColor = System.Drawing.Color.MediumBlue;
            this.label21.Name = "label21";
            // 
            // lblperc
            // 
            this.lblperc.AutoEllipsis = true;
            this.lblperc.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblperc, "lblperc");
            this.lblperc.ForeColor = System.Drawing.Color.Red;
            this.lblperc.Name = "lblperc";
            // 
            // lblfailed
            // 
            resources.ApplyResources(this.lblfailed, "lblfailed");
            this.lblfailed.ForeColor = System.Drawing.Color.Firebrick;
            this.lblfailed.Name = "lblfailed";
            // 
            // lblsent
            // 
            resources.ApplyResources(this.lblsent, "lblsent");
            this.lblsent.ForeColor = System.Drawing.Color.Firebrick;
            this.lblsent.Name = "lblsent";
            // 
            // lblsmsinQueue
            // 
            resources.ApplyResources(this.lblsmsinQueue, "lblsmsinQueue");
            this.lblsmsinQueue.ForeColor = System.Drawing.Color.Firebrick;
            this.lblsmsinQueue.Name = "lblsmsinQueue";
            // 
            // lbltotalsms
            // 
            resources.ApplyResources(this.lbltotalsms, "lbltotalsms");
            this.lbltotalsms.ForeColor = System.Drawing.Color.Firebrick;
            this.lbltotalsms.Name = "lbltotalsms";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.ForeColor = System.Drawing.Color.DimGray;
            this.label38.Name = "label38";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.ForeColor = System.Drawing.Color.DimGray;
            this.label39.Name = "label39";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.ForeColor = System.Drawing.Color.DimGray;
            this.label37.Name = "label37";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.ForeColor = System.Drawing.Color.DimGray;
            this.label35.Name = "label35";
            // 
            // btnStopSMS
            // 
            this.btnStopSMS.BackColor = System.Drawing.Color.LightYellow;
            this.btnStopSMS.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnStopSMS, "btnStopSMS");
            this.btnStopSMS.ForeColor = System.Drawing.Color.Firebrick;
            this.btnStopSMS.Name = "btnStopSMS";
            this.toolTip1.SetToolTip(this.btnStopSMS, resources.GetString("btnStopSMS.ToolTip"));
            this.btnStopSMS.UseVisualStyleBackColor = false;
            this.btnStopSMS.Click += new System.EventHandler(this.btnStopSMS_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = System.Drawing.Color.SteelBlue;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.panel123);
            this.panel3.Controls.Add(this.panel124);
            this.panel3.Controls.Add(this.pbProcess);
            this.panel3.Controls.Add(this.panel125);
            this.panel3.Name = "panel3";
            this.toolTip1.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
            // 
            // panel123
            // 
            this.panel123.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel123, "panel123");
            this.panel123.Name = "panel123";
            // 
            // panel124
            // 
            this.panel124.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel124, "panel124");
            this.panel124.Name = "panel124";
            // 
            // pbProcess
            // 
            resources.ApplyResources(this.pbProcess, "pbProcess");
            this.pbProcess.Name = "pbProcess";
            // 
            // panel125
            // 
            this.panel125.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel125, "panel125");
            this.panel125.Name = "panel125";
            // 
            // panelFields
            // 
            this.panelFields.BackColor = System.Drawing.Color.OldLace;
            resources.ApplyResources(this.panelFields, "panelFields");
            this.panelFields.Controls.Add(this.panel97);
            this.panelFields.Controls.Add(this.btnLoadValueFromFile);
            this.panelFields.Controls.Add(this.btnCustomFeildDone);
            this.panelFields.Controls.Add(this.panel94);
            this.panelFields.Controls.Add(this.panel86);
            this.panelFields.Controls.Add(this.panel95);
            this.panelFields.Controls.Add(this.groupBox16);
            this.panelFields.Controls.Add(this.panel96);
            this.panelFields.Controls.Add(this.groupBox15);
            this.panelFields.Name = "panelFields";
            // 
            // panel97
            // 
            this.panel97.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel97, "panel97");
            this.panel97.Name = "panel97";
            // 
            // btnLoadValueFromFile
            // 
            resources.ApplyResources(this.btnLoadValueFromFile, "btnLoadValueFromFile");
            this.btnLoadValueFromFile.ForeColor = System.Drawing.Color.Firebrick;
            this.btnLoadValueFromFile.Image = global::BulkSMSSender.Properties.Resources.post;
            this.btnLoadValueFromFile.Name = "btnLoadValueFromFile";
            this.btnLoadValueFromFile.UseVisualStyleBackColor = true;
            this.btnLoadValueFromFile.Click += new System.EventHandler(this.btnLoadValueFromFile_Click);
            // 
            // btnCustomFeildDone
            // 
            resources.ApplyResources(this.btnCustomFeildDone, "btnCustomFeildDone");
            this.btnCustomFeildDone.ForeColor = System.Drawing.Color.Firebrick;
            this.btnCustomFeildDone.Image = global::BulkSMSSender.Properties.Resources.tick_circle_frame;
            this.btnCustomFeildDone.Name = "btnCustomFeildDone";
            this.btnCustomFeildDone.UseVisualStyleBackColor = true;
            this.btnCustomFeildDone.Click += new System.EventHandler(this.btnCustomFeildDone_Click);
            // 
            // panel94
            // 
            this.panel94.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel94, "panel94");
            this.panel94.Name = "panel94";
            // 
            // panel86
            // 
            this.panel86.BackColor = System.Drawing.Color.OldLace;
            this.panel86.BackgroundImage = global::BulkSMSSender.Properties.Resources.stock_update;
            resources.ApplyResources(this.panel86, "panel86");
            this.panel86.Controls.Add(this.btnCloseFields);
            this.panel86.Controls.Add(this.panel89);
            this.panel86.Controls.Add(this.panel90);
            this.panel86.Controls.Add(this.panel91);
            this.panel86.Controls.Add(this.panel92);
            this.panel86.Controls.Add(this.label16);
            this.panel86.Name = "panel86";
            // 
            // btnCloseFields
            // 
            resources.ApplyResources(this.btnCloseFields, "btnCloseFields");
            this.btnCloseFields.ForeColor = System.Drawing.Color.Firebrick;
            this.btnCloseFields.Image = global::BulkSMSSender.Properties.Resources.close_s;
            this.btnCloseFields.Name = "btnCloseFields";
            this.btnCloseFields.UseVisualStyleBackColor = true;
            this.btnCloseFields.Click += new System.EventHandler(this.btnCloseFields_Click);
            // 
            // panel89
            // 
            this.panel89.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel89, "panel89");
            this.panel89.Name = "panel89";
            // 
            // panel90
            // 
            this.panel90.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel90, "panel90");
            this.panel90.Name = "panel90";
            // 
            // panel91
            // 
            this.panel91.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel91, "panel91");
            this.panel91.Name = "panel91";
            // 
            // panel92
            // 
            this.panel92.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel92, "panel92");
            this.panel92.Name = "panel92";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.IndianRed;
            this.label16.Name = "label16";
            // 
            // panel95
            // 
            this.panel95.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel95, "panel95");
            this.panel95.Name = "panel95";
            // 
            // panel96
            // 
            this.panel96.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel96, "panel96");
            this.panel96.Name = "panel96";
            // 
            // groupBoxsendsms
            // 
            this.groupBoxsendsms.BackColor = System.Drawing.Color.LightYellow;
            this.groupBoxsendsms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBoxsendsms.Controls.Add(this.panel3);
            this.groupBoxsendsms.Controls.Add(this.label2);
            this.groupBoxsendsms.Controls.Add(this.rtfErrorTraceLog);
            this.groupBoxsendsms.Controls.Add(this.button1);
            this.groupBoxsendsms.Controls.Add(this.panel1);
            this.groupBoxsendsms.Controls.Add(this.btnStopSMS);
            this.groupBoxsendsms.Controls.Add(this.label21);
            this.groupBoxsendsms.Controls.Add(this.label35);
            this.groupBoxsendsms.Controls.Add(this.lblperc);
            this.groupBoxsendsms.Controls.Add(this.label37);
            this.groupBoxsendsms.Controls.Add(this.label1);
            this.groupBoxsendsms.Controls.Add(this.label39);
            this.groupBoxsendsms.Controls.Add(this.lblfailed);
            this.groupBoxsendsms.Controls.Add(this.label38);
            this.groupBoxsendsms.Controls.Add(this.lblsent);
            this.groupBoxsendsms.Controls.Add(this.lbltotalsms);
            this.groupBoxsendsms.Controls.Add(this.lblsmsinQueue);
            this.groupBoxsendsms.Controls.Add(this.lblprocessing);
            this.groupBoxsendsms.Controls.Add(this.label22);
            this.groupBoxsendsms.Controls.Add(this.pictureBox4);
            this.groupBoxsendsms.Controls.Add(this.lbl_stopped);
            resources.ApplyResources(this.groupBoxsendsms, "groupBoxsendsms");
            this.groupBoxsendsms.Name = "groupBoxsendsms";
            this.groupBoxsendsms.MouseDown += new System.Windows.Forms.MouseEventHandler(this.groupBoxsendsms_MouseDown);
            this.groupBoxsendsms.MouseMove += new System.Windows.Forms.MouseEventHandler(this.groupBoxsendsms_MouseMove);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.IndianRed;
            this.label2.Name = "label2";
            // 
            // rtfErrorTraceLog
            // 
            this.rtfErrorTraceLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.rtfErrorTraceLog, "rtfErrorTraceLog");
            this.rtfErrorTraceLog.Name = "rtfErrorTraceLog";
            this.rtfErrorTraceLog.DoubleClick += new System.EventHandler(this.rtfErrorTraceLog_DoubleClick);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.ForeColor = System.Drawing.Color.Firebrick;
            this.button1.Image = global::BulkSMSSender.Properties.Resources.close_s;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Firebrick;
            this.label1.Name = "label1";
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Image = global::BulkSMSSender.Properties.Resources.LoaderIcon;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // lbl_stopped
            // 
            resources.ApplyResources(this.lbl_stopped, "lbl_stopped");
            this.lbl_stopped.Name = "lbl_stopped";
            // 
            // panelPrefix
            // 
            this.panelPrefix.BackColor = System.Drawing.Color.OldLace;
            resources.ApplyResources(this.panelPrefix, "panelPrefix");
            this.panelPrefix.Controls.Add(this.button4);
            this.panelPrefix.Controls.Add(this.panel98);
            this.panelPrefix.Controls.Add(this.btnDonePrefix);
            this.panelPrefix.Controls.Add(this.groupPrefix2);
            this.panelPrefix.Controls.Add(this.btnDeletePrefix);
            this.panelPrefix.Controls.Add(this.button6);
            this.panelPrefix.Controls.Add(this.btnEditPrefix);
            this.panelPrefix.Controls.Add(this.btnAddNewPrfix);
            this.panelPrefix.Controls.Add(this.groupPrefix1);
            this.panelPrefix.Controls.Add(this.panel93);
            this.panelPrefix.Controls.Add(this.panel103);
            this.panelPrefix.Controls.Add(this.panel104);
            this.panelPrefix.Controls.Add(this.panel105);
            this.panelPrefix.Name = "panelPrefix";
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.ForeColor = System.Drawing.Color.Firebrick;
            this.button4.Image = global::BulkSMSSender.Properties.Resources.plus_circle_frame;
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // panel98
            // 
            this.panel98.BackColor = System.Drawing.Color.OldLace;
            this.panel98.BackgroundImage = global::BulkSMSSender.Properties.Resources.textfield_rename;
            resources.ApplyResources(this.panel98, "panel98");
            this.panel98.Controls.Add(this.btnClosePrefix);
            this.panel98.Controls.Add(this.label11);
            this.panel98.Controls.Add(this.panel99);
            this.panel98.Controls.Add(this.panel100);
            this.panel98.Controls.Add(this.panel101);
            this.panel98.Controls.Add(this.panel102);
            this.panel98.Name = "panel98";
            // 
            // btnClosePrefix
            // 
            resources.ApplyResources(this.btnClosePrefix, "btnClosePrefix");
            this.btnClosePrefix.ForeColor = System.Drawing.Color.Firebrick;
            this.btnClosePrefix.Image = global::BulkSMSSender.Properties.Resources.close_s;
            this.btnClosePrefix.Name = "btnClosePrefix";
            this.btnClosePrefix.UseVisualStyleBackColor = true;
            this.btnClosePrefix.Click += new System.EventHandler(this.btnClosePrefix_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.IndianRed;
            this.label11.Name = "label11";
            // 
            // panel99
            // 
            this.panel99.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel99, "panel99");
            this.panel99.Name = "panel99";
            // 
            // panel100
            // 
            this.panel100.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel100, "panel100");
            this.panel100.Name = "panel100";
            // 
            // panel101
            // 
            this.panel101.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel101, "panel101");
            this.panel101.Name = "panel101";
            // 
            // panel102
            // 
            this.panel102.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel102, "panel102");
            this.panel102.Name = "panel102";
            // 
            // btnDonePrefix
            // 
            resources.ApplyResources(this.btnDonePrefix, "btnDonePrefix");
            this.btnDonePrefix.ForeColor = System.Drawing.Color.Firebrick;
            this.btnDonePrefix.Image = global::BulkSMSSender.Properties.Resources.tick_circle_frame;
            this.btnDonePrefix.Name = "btnDonePrefix";
            this.btnDonePrefix.UseVisualStyleBackColor = true;
            this.btnDonePrefix.Click += new System.EventHandler(this.btnDonePrefix_Click);
            // 
            // groupPrefix2
            // 
            this.groupPrefix2.BackColor = System.Drawing.Color.Transparent;
            this.groupPrefix2.Controls.Add(this.txtPrefix);
            this.groupPrefix2.Controls.Add(this.txtCountry);
            this.groupPrefix2.Controls.Add(this.label17);
            this.groupPrefix2.Controls.Add(this.label25);
            resources.ApplyResources(this.groupPrefix2, "groupPrefix2");
            this.groupPrefix2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupPrefix2.Name = "groupPrefix2";
            this.groupPrefix2.TabStop = false;
            // 
            // txtPrefix
            // 
            resources.ApplyResources(this.txtPrefix, "txtPrefix");
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrefix_KeyPress);
            // 
            // txtCountry
            // 
            resources.ApplyResources(this.txtCountry, "txtCountry");
            this.txtCountry.Name = "txtCountry";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.Color.Firebrick;
            this.label17.Name = "label17";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.ForeColor = System.Drawing.Color.Firebrick;
            this.label25.Name = "label25";
            // 
            // btnDeletePrefix
            // 
            resources.ApplyResources(this.btnDeletePrefix, "btnDeletePrefix");
            this.btnDeletePrefix.ForeColor = System.Drawing.Color.Firebrick;
            this.btnDeletePrefix.Image = global::BulkSMSSender.Properties.Resources.minus_circle_frame;
            this.btnDeletePrefix.Name = "btnDeletePrefix";
            this.btnDeletePrefix.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.ForeColor = System.Drawing.Color.Firebrick;
            this.button6.Image = global::BulkSMSSender.Properties.Resources.close_s;
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // btnEditPrefix
            // 
            resources.ApplyResources(this.btnEditPrefix, "btnEditPrefix");
            this.btnEditPrefix.ForeColor = System.Drawing.Color.Firebrick;
            this.btnEditPrefix.Image = global::BulkSMSSender.Properties.Resources.textfield_rename;
            this.btnEditPrefix.Name = "btnEditPrefix";
            this.btnEditPrefix.UseVisualStyleBackColor = true;
            this.btnEditPrefix.Click += new System.EventHandler(this.btnEditPrefix_Click);
            // 
            // btnAddNewPrfix
            // 
            resources.ApplyResources(this.btnAddNewPrfix, "btnAddNewPrfix");
            this.btnAddNewPrfix.ForeColor = System.Drawing.Color.Firebrick;
            this.btnAddNewPrfix.Image = global::BulkSMSSender.Properties.Resources.plus_circle_frame;
            this.btnAddNewPrfix.Name = "btnAddNewPrfix";
            this.btnAddNewPrfix.UseVisualStyleBackColor = true;
            this.btnAddNewPrfix.Click += new System.EventHandler(this.btnAddNewPrfix_Click);
            // 
            // groupPrefix1
            // 
            this.groupPrefix1.BackColor = System.Drawing.Color.Transparent;
            this.groupPrefix1.Controls.Add(this.label34);
            this.groupPrefix1.Controls.Add(this.cmbPrefix);
            this.groupPrefix1.Controls.Add(this.label27);
            this.groupPrefix1.Controls.Add(this.label26);
            this.groupPrefix1.Controls.Add(this.lblCountry);
            resources.ApplyResources(this.groupPrefix1, "groupPrefix1");
            this.groupPrefix1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupPrefix1.Name = "groupPrefix1";
            this.groupPrefix1.TabStop = false;
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // cmbPrefix
            // 
            this.cmbPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrefix.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrefix, "cmbPrefix");
            this.cmbPrefix.Name = "cmbPrefix";
            this.cmbPrefix.SelectedIndexChanged += new System.EventHandler(this.cmbPrefix_SelectedIndexChanged);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // lblCountry
            // 
            resources.ApplyResources(this.lblCountry, "lblCountry");
            this.lblCountry.BackColor = System.Drawing.Color.OldLace;
            this.lblCountry.Name = "lblCountry";
            // 
            // panel93
            // 
            this.panel93.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel93, "panel93");
            this.panel93.Name = "panel93";
            // 
            // panel103
            // 
            this.panel103.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel103, "panel103");
            this.panel103.Name = "panel103";
            // 
            // panel104
            // 
            this.panel104.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel104, "panel104");
            this.panel104.Name = "panel104";
            // 
            // panel105
            // 
            this.panel105.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel105, "panel105");
            this.panel105.Name = "panel105";
            // 
            // SavePanel
            // 
            this.SavePanel.BackColor = System.Drawing.Color.OldLace;
            resources.ApplyResources(this.SavePanel, "SavePanel");
            this.SavePanel.Controls.Add(this.panel74);
            this.SavePanel.Controls.Add(this.groupBox10);
            this.SavePanel.Controls.Add(this.panel119);
            this.SavePanel.Controls.Add(this.panel120);
            this.SavePanel.Controls.Add(this.panel121);
            this.SavePanel.Controls.Add(this.panel122);
            this.SavePanel.Name = "SavePanel";
            // 
            // panel74
            // 
            this.panel74.BackColor = System.Drawing.Color.OldLace;
            this.panel74.BackgroundImage = global::BulkSMSSender.Properties.Resources.textfield_rename;
            resources.ApplyResources(this.panel74, "panel74");
            this.panel74.Controls.Add(this.button24);
            this.panel74.Controls.Add(this.label32);
            this.panel74.Controls.Add(this.panel106);
            this.panel74.Controls.Add(this.panel116);
            this.panel74.Controls.Add(this.panel117);
            this.panel74.Controls.Add(this.panel118);
            this.panel74.Name = "panel74";
            // 
            // button24
            // 
            resources.ApplyResources(this.button24, "button24");
            this.button24.ForeColor = System.Drawing.Color.Firebrick;
            this.button24.Image = global::BulkSMSSender.Properties.Resources.close_s;
            this.button24.Name = "button24";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.ForeColor = System.Drawing.Color.IndianRed;
            this.label32.Name = "label32";
            // 
            // panel106
            // 
            this.panel106.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel106, "panel106");
            this.panel106.Name = "panel106";
            // 
            // panel116
            // 
            this.panel116.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel116, "panel116");
            this.panel116.Name = "panel116";
            // 
            // panel117
            // 
            this.panel117.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel117, "panel117");
            this.panel117.Name = "panel117";
            // 
            // panel118
            // 
            this.panel118.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel118, "panel118");
            this.panel118.Name = "panel118";
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            this.groupBox10.Controls.Add(this.checkedListBox1);
            this.groupBox10.Controls.Add(this.button25);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListBox1, "checkedListBox1");
            this.checkedListBox1.Name = "checkedListBox1";
            // 
            // button25
            // 
            resources.ApplyResources(this.button25, "button25");
            this.button25.Name = "button25";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.btnSaveData_Click);
            // 
            // panel119
            // 
            this.panel119.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel119, "panel119");
            this.panel119.Name = "panel119";
            // 
            // panel120
            // 
            this.panel120.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel120, "panel120");
            this.panel120.Name = "panel120";
            // 
            // panel121
            // 
            this.panel121.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel121, "panel121");
            this.panel121.Name = "panel121";
            // 
            // panel122
            // 
            this.panel122.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel122, "panel122");
            this.panel122.Name = "panel122";
            // 
            // EditSMS
            // 
            this.EditSMS.BackColor = System.Drawing.Color.OldLace;
            resources.ApplyResources(this.EditSMS, "EditSMS");
            this.EditSMS.Controls.Add(this.textBox10);
            this.EditSMS.Controls.Add(this.label33);
            this.EditSMS.Controls.Add(this.txtMobileNumber);
            this.EditSMS.Controls.Add(this.label30);
            this.EditSMS.Controls.Add(this.txtEditSMS);
            this.EditSMS.Controls.Add(this.button22);
            this.EditSMS.Controls.Add(this.label28);
            this.EditSMS.Controls.Add(this.panel107);
            this.EditSMS.Controls.Add(this.panel112);
            this.EditSMS.Controls.Add(this.panel113);
            this.EditSMS.Controls.Add(this.panel114);
            this.EditSMS.Controls.Add(this.panel115);
            this.EditSMS.Controls.Add(this.radiobtnFlashSMS);
            this.EditSMS.Controls.Add(this.radionbtnSimpleSMS);
            this.EditSMS.Name = "EditSMS";
            // 
            // textBox10
            // 
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.ForeColor = System.Drawing.Color.SteelBlue;
            this.label33.Name = "label33";
            // 
            // txtMobileNumber
            // 
            resources.ApplyResources(this.txtMobileNumber, "txtMobileNumber");
            this.txtMobileNumber.Name = "txtMobileNumber";
            this.txtMobileNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobileNumber_KeyPress);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.ForeColor = System.Drawing.Color.SteelBlue;
            this.label30.Name = "label30";
            // 
            // txtEditSMS
            // 
            this.txtEditSMS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtEditSMS, "txtEditSMS");
            this.txtEditSMS.Name = "txtEditSMS";
            this.txtEditSMS.TextChanged += new System.EventHandler(this.txtEditSMS_TextChanged);
            // 
            // button22
            // 
            resources.ApplyResources(this.button22, "button22");
            this.button22.ForeColor = System.Drawing.Color.Firebrick;
            this.button22.Image = global::BulkSMSSender.Properties.Resources.tick_circle_frame;
            this.button22.Name = "button22";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.ForeColor = System.Drawing.Color.SteelBlue;
            this.label28.Name = "label28";
            // 
            // panel107
            // 
            this.panel107.BackColor = System.Drawing.Color.OldLace;
            this.panel107.BackgroundImage = global::BulkSMSSender.Properties.Resources.post;
            resources.ApplyResources(this.panel107, "panel107");
            this.panel107.Controls.Add(this.button23);
            this.panel107.Controls.Add(this.label29);
            this.panel107.Controls.Add(this.panel108);
            this.panel107.Controls.Add(this.panel109);
            this.panel107.Controls.Add(this.panel110);
            this.panel107.Controls.Add(this.panel111);
            this.panel107.Name = "panel107";
            // 
            // button23
            // 
            resources.ApplyResources(this.button23, "button23");
            this.button23.ForeColor = System.Drawing.Color.Firebrick;
            this.button23.Image = global::BulkSMSSender.Properties.Resources.close_s;
            this.button23.Name = "button23";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.btnCloseEditSMS_Click);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.IndianRed;
            this.label29.Name = "label29";
            // 
            // panel108
            // 
            this.panel108.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel108, "panel108");
            this.panel108.Name = "panel108";
            // 
            // panel109
            // 
            this.panel109.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel109, "panel109");
            this.panel109.Name = "panel109";
            // 
            // panel110
            // 
            this.panel110.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel110, "panel110");
            this.panel110.Name = "panel110";
            // 
            // panel111
            // 
            this.panel111.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel111, "panel111");
            this.panel111.Name = "panel111";
            // 
            // panel112
            // 
            this.panel112.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel112, "panel112");
            this.panel112.Name = "panel112";
            // 
            // panel113
            // 
            this.panel113.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel113, "panel113");
            this.panel113.Name = "panel113";
            // 
            // panel114
            // 
            this.panel114.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel114, "panel114");
            this.panel114.Name = "panel114";
            // 
            // panel115
            // 
            this.panel115.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel115, "panel115");
            this.panel115.Name = "panel115";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blockNumbersToolStripMenuItem,
            this.remSelCM});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            // 
            // blockNumbersToolStripMenuItem
            // 
            this.blockNumbersToolStripMenuItem.Name = "blockNumbersToolStripMenuItem";
            resources.ApplyResources(this.blockNumbersToolStripMenuItem, "blockNumbersToolStripMenuItem");
            this.blockNumbersToolStripMenuItem.Click += new System.EventHandler(this.blockNumbersToolStripMenuItem_Click);
            // 
            // remSelCM
            // 
            this.remSelCM.Name = "remSelCM";
            resources.ApplyResources(this.remSelCM, "remSelCM");
            this.remSelCM.Click += new System.EventHandler(this.remSelCM_Click);
            // 
            // panelUpdate
            // 
            this.panelUpdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelUpdate.Controls.Add(this.label3);
            this.panelUpdate.Controls.Add(this.label4);
            resources.ApplyResources(this.panelUpdate, "panelUpdate");
            this.panelUpdate.Name = "panelUpdate";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // toolTip2
            // 
            this.toolTip2.IsBalloon = true;
            this.toolTip2.ShowAlways = true;
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.OldLace;
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Controls.Add(this.chkDeviceList);
            this.panel29.Controls.Add(this.label41);
            this.panel29.Controls.Add(this.button5);
            this.panel29.Controls.Add(this.panel36);
            this.panel29.Controls.Add(this.panel81);
            this.panel29.Controls.Add(this.panel85);
            this.panel29.Controls.Add(this.panel87);
            this.panel29.Controls.Add(this.panel88);
            this.panel29.Name = "panel29";
            // 
            // chkDeviceList
            // 
            this.chkDeviceList.FormattingEnabled = true;
            resources.ApplyResources(this.chkDeviceList, "chkDeviceList");
            this.chkDeviceList.Name = "chkDeviceList";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.ForeColor = System.Drawing.Color.SteelBlue;
            this.label41.Name = "label41";
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.ForeColor = System.Drawing.Color.Firebrick;
            this.button5.Image = global::BulkSMSSender.Properties.Resources.tick_circle_frame;
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.OldLace;
            this.panel36.BackgroundImage = global::BulkSMSSender.Properties.Resources.post;
            resources.ApplyResources(this.panel36, "panel36");
            this.panel36.Controls.Add(this.button8);
            this.panel36.Controls.Add(this.label43);
            this.panel36.Controls.Add(this.panel37);
            this.panel36.Controls.Add(this.panel54);
            this.panel36.Controls.Add(this.panel59);
            this.panel36.Controls.Add(this.panel66);
            this.panel36.Name = "panel36";
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.ForeColor = System.Drawing.Color.Firebrick;
            this.button8.Image = global::BulkSMSSender.Properties.Resources.close_s;
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.ForeColor = System.Drawing.Color.IndianRed;
            this.label43.Name = "label43";
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.Name = "panel37";
            // 
            // panel54
            // 
            this.panel54.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel54, "panel54");
            this.panel54.Name = "panel54";
            // 
            // panel59
            // 
            this.panel59.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel59, "panel59");
            this.panel59.Name = "panel59";
            // 
            // panel66
            // 
            this.panel66.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel66, "panel66");
            this.panel66.Name = "panel66";
            // 
            // panel81
            // 
            this.panel81.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel81, "panel81");
            this.panel81.Name = "panel81";
            // 
            // panel85
            // 
            this.panel85.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel85, "panel85");
            this.panel85.Name = "panel85";
            // 
            // panel87
            // 
            this.panel87.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel87, "panel87");
            this.panel87.Name = "panel87";
            // 
            // panel88
            // 
            this.panel88.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.panel88, "panel88");
            this.panel88.Name = "panel88";
            // 
            // mainFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.groupBoxsendsms);
            this.Controls.Add(this.panelUpdate);
            this.Controls.Add(this.parentPanel);
            this.Controls.Add(this.panelPrefix);
            this.Controls.Add(this.SavePanel);
            this.Controls.Add(this.panelFields);
            this.Controls.Add(this.panel29);
            this.Controls.Add(this.EditSMS);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "mainFrm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.mainFrm_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableStep1Left.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panelPhoneProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.panel55.ResumeLayout(false);
            this.panel55.PerformLayout();
            this.panel70.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            this.panel126.ResumeLayout(false);
            this.panel126.PerformLayout();
            this.panel61.ResumeLayout(false);
            this.panel61.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.parentPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.panel80.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.panel75.ResumeLayout(false);
            this.panel75.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.groupBox1.Panel1.ResumeLayout(false);
            this.groupBox1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel47.ResumeLayout(false);
            this.panel47.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.panel33.ResumeLayout(false); 
            this.panel33.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panelFields.ResumeLayout(false);
            this.panel86.ResumeLayout(false);
            this.panel86.PerformLayout();
            this.groupBoxsendsms.ResumeLayout(false);
            this.groupBoxsendsms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panelPrefix.ResumeLayout(false);
            this.panel98.ResumeLayout(false);
            this.panel98.PerformLayout();
            this.groupPrefix2.ResumeLayout(false);
            this.groupPrefix2.PerformLayout();
            this.groupPrefix1.ResumeLayout(false);
            this.groupPrefix1.PerformLayout();
            this.SavePanel.ResumeLayout(false);
            this.panel74.ResumeLayout(false);
            this.panel74.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.EditSMS.ResumeLayout(false);
            this.EditSMS.PerformLayout();
            this.panel107.ResumeLayout(false);
            this.panel107.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panelUpdate.ResumeLayout(false);
            this.panelUpdate.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
