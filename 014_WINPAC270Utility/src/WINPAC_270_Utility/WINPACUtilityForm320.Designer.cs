// The designer part of the form: creates every control field the form declares, with its name,
// text, place and parent, the menus, and the event wiring.
using System.Drawing;
using System.Windows.Forms;

namespace WINPAC_270_Utility
{
    partial class WINPACUtilityForm320
    {
        private MainMenu mainMenu1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new MainMenu();
            this.menuFile = new MenuItem();
            this.menuExit = new MenuItem();
            this.menuHelp = new MenuItem();
            this.menuAbout = new MenuItem();
            this.menuSave = new MenuItem();
            this.menuSaveAndReboot = new MenuItem();
            this.menuWithoutSave = new MenuItem();
            this.menuReSystemDefault = new MenuItem();
            this.menuItemDefaultSettings = new MenuItem();
            this.menuItemCfg = new MenuItem();
            this.menuItemImReg = new MenuItem();
            this.menuItemExReg = new MenuItem();
            this.menuItemStoreReg = new MenuItem();
            this.menuItemDumpReg = new MenuItem();
            this.menuItemReleaseNotes = new MenuItem();
            this.imageList1 = new ImageList(this.components);
            this.timerBattery1 = new Timer(this.components);
            this.timerPMismatch = new Timer(this.components);
            this.timer87KnotScan = new Timer(this.components);
            this.openFileDialog1 = new OpenFileDialog();
            this.pictureBox2 = new PictureBox();
            this.tabKey = new TabPage();
            this.tabPageBKCP = new TabPage();
            this.label7 = new Label();
            this.textBox1 = new TextBox();
            this.panel5 = new Panel();
            this.radioButtonBKCPNEW = new RadioButton();
            this.radioButtonBKCPOLD = new RadioButton();
            this.label6 = new Label();
            this.buttonBKCP = new Button();
            this.tabConfigSet = new TabPage();
            this.pictureBox3 = new PictureBox();
            this.buttonSaveSRAMSize = new Button();
            this.labelUsePro = new Label();
            this.labelUseStor = new Label();
            this.labelAllocPro = new Label();
            this.labelAllocStor = new Label();
            this.labelUse2 = new Label();
            this.labelUse1 = new Label();
            this.labelAllocate2 = new Label();
            this.labelAllocate1 = new Label();
            this.labelSRAM = new Label();
            this.trackBar1 = new TrackBar();
            this.labelStorageMem = new Label();
            this.labelProgramMem = new Label();
            this.tabSlotSerial = new TabPage();
            this.CHUsername = new ColumnHeader();
            this.CHPassword = new ColumnHeader();
            this.lblPmatch_S7 = new Label();
            this.lblPmatch_S6 = new Label();
            this.lblPmatch_S5 = new Label();
            this.lblPmatch_S4 = new Label();
            this.lblPmatch_S3 = new Label();
            this.lblSlot3 = new Label();
            this.lblSlot4 = new Label();
            this.lblSlot5 = new Label();
            this.lblSlot6 = new Label();
            this.txtbS7PName = new TextBox();
            this.txtbS6PName = new TextBox();
            this.txtbS3PName = new TextBox();
            this.txtbS5PName = new TextBox();
            this.txtbS4PName = new TextBox();
            this.panel9 = new Panel();
            this.label14 = new Label();
            this.lblPmatch_S2 = new Label();
            this.lblPmatch_S1 = new Label();
            this.lblPmatch_S0 = new Label();
            this.treeView1 = new TreeView();
            this.txtbS2PName = new TextBox();
            this.btnSlotScan = new Button();
            this.txtbS1PName = new TextBox();
            this.txtbS0PName = new TextBox();
            this.label27 = new Label();
            this.lblSlot2 = new Label();
            this.pictureBox1 = new PictureBox();
            this.lblSlot1 = new Label();
            this.lblSlot0 = new Label();
            this.btn_ComSaveReg = new Button();
            this.label23 = new Label();
            this.textBox14 = new TextBox();
            this.picBport_Conn = new PictureBox();
            this.label26 = new Label();
            this.label25 = new Label();
            this.label24 = new Label();
            this.lblSlot7 = new Label();
            this.tabAutoExe = new TabPage();
            this.buttonSaveSet = new Button();
            this.buttonBro10 = new Button();
            this.buttonBro9 = new Button();
            this.buttonBro8 = new Button();
            this.buttonBro7 = new Button();
            this.buttonBro6 = new Button();
            this.buttonBro5 = new Button();
            this.buttonBro4 = new Button();
            this.buttonBro3 = new Button();
            this.buttonBro2 = new Button();
            this.buttonBro1 = new Button();
            this.textBoxPro10 = new TextBox();
            this.textBoxPro9 = new TextBox();
            this.textBoxPro8 = new TextBox();
            this.textBoxPro7 = new TextBox();
            this.textBoxPro6 = new TextBox();
            this.textBoxPro5 = new TextBox();
            this.textBoxPro4 = new TextBox();
            this.textBoxPro3 = new TextBox();
            this.textBoxPro2 = new TextBox();
            this.textBoxPro1 = new TextBox();
            this.labelProgram10 = new Label();
            this.labelProgram9 = new Label();
            this.labelProgram8 = new Label();
            this.labelProgram7 = new Label();
            this.labelProgram6 = new Label();
            this.labelProgram5 = new Label();
            this.labelProgram4 = new Label();
            this.labelProgram3 = new Label();
            this.labelProgram2 = new Label();
            this.labelProgram1 = new Label();
            this.labelAE = new Label();
            this.tabSysCon = new TabPage();
            this.textBoxS7 = new TextBox();
            this.textBoxS6 = new TextBox();
            this.textBoxS5 = new TextBox();
            this.textBoxS4 = new TextBox();
            this.textBoxS3 = new TextBox();
            this.textBoxS2 = new TextBox();
            this.textBoxS1 = new TextBox();
            this.textBoxS0 = new TextBox();
            this.textBoxMtype = new TextBox();
            this.textBoxSQL = new TextBox();
            this.textBoxCPU = new TextBox();
            this.textBoxLastSaveDate = new TextBox();
            this.textBoxEbootVersion = new TextBox();
            this.textBoxWinpacNet = new TextBox();
            this.textBoxDotNet = new TextBox();
            this.textBoxOSVer = new TextBox();
            this.textBoxBKVersion = new TextBox();
            this.textBoxWinSDK = new TextBox();
            this.textBoxSN = new TextBox();
            this.labelS7 = new Label();
            this.labelS6 = new Label();
            this.labelS5 = new Label();
            this.labelS4 = new Label();
            this.labelS3 = new Label();
            this.lbl87Knotscan = new Label();
            this.labelS2 = new Label();
            this.labelS1 = new Label();
            this.labelS0 = new Label();
            this.label30 = new Label();
            this.labelSQL = new Label();
            this.labelCPUVersion = new Label();
            this.labelDate = new Label();
            this.label5 = new Label();
            this.labelWinpacNet = new Label();
            this.labelDotNet = new Label();
            this.labelWinSDK = new Label();
            this.labelBackplaneVersion = new Label();
            this.labelOSVer = new Label();
            this.labelSN = new Label();
            this.tabPageFTP = new TabPage();
            this.tabControl_subFTP = new TabControl();
            this.tabPage3 = new TabPage();
            this.panel8 = new Panel();
            this.radioButtonUnAllowUpload = new RadioButton();
            this.radioButtonAllowUpload = new RadioButton();
            this.label31 = new Label();
            this.panel10 = new Panel();
            this.radioButtonFTPDisable = new RadioButton();
            this.radioButtonFTPEnable = new RadioButton();
            this.label32 = new Label();
            this.label33 = new Label();
            this.panel11 = new Panel();
            this.radioButtonAllow = new RadioButton();
            this.radioButtonUnallow = new RadioButton();
            this.textBox5 = new TextBox();
            this.btnFtpPath = new Button();
            this.btnFTP = new Button();
            this.textBoxFTP = new TextBox();
            this.label34 = new Label();
            this.tabPage4 = new TabPage();
            this.btnFTPLoginSet = new Button();
            this.btnFTPLogin_Del = new Button();
            this.btnFTPLogin_Add = new Button();
            this.txtFTPPassword = new TextBox();
            this.txtFTPUsername = new TextBox();
            this.label35 = new Label();
            this.label37 = new Label();
            this.listViewFTP = new ListView();
            this.tabIP = new TabPage();
            this.chk8135Enable = new CheckBox();
            this.tabControl_LAN = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel8135_Config = new Panel();
            this.txt8135S2 = new TextBox();
            this.label22 = new Label();
            this.txt8135S1 = new TextBox();
            this.label21 = new Label();
            this.txt8135S0 = new TextBox();
            this.label12 = new Label();
            this.lbl8135inSlot = new Label();
            this.label36 = new Label();
            this.textBox2 = new TextBox();
            this.label20 = new Label();
            this.btn8135Set = new Button();
            this.label19 = new Label();
            this.cmb8135Slot = new ComboBox();
            this.txt8135_DNS = new TextBox();
            this.txt8135_Gateway = new TextBox();
            this.txt8135_Mask = new TextBox();
            this.txt8135_IP = new TextBox();
            this.label15 = new Label();
            this.rbnDirAssign_IP = new RadioButton();
            this.rbnUseDHCP_IP = new RadioButton();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.panel1 = new Panel();
            this.textBoxDNS = new TextBox();
            this.textBoxIP = new TextBox();
            this.textBoxGate = new TextBox();
            this.textBoxMask = new TextBox();
            this.label9 = new Label();
            this.labelMAC = new Label();
            this.labelGateway = new Label();
            this.radioButtonDHCPDisable = new RadioButton();
            this.radioButtonDHCPEnable = new RadioButton();
            this.labelIPAddress = new Label();
            this.textBoxMAC = new TextBox();
            this.buttonIPset = new Button();
            this.labelIP = new Label();
            this.labelMask = new Label();
            this.tabPage2 = new TabPage();
            this.panel2 = new Panel();
            this.txtLAN2_DNS = new TextBox();
            this.label8 = new Label();
            this.labelMAC2 = new Label();
            this.textBoxMAC2 = new TextBox();
            this.txtLAN2_Gateway = new TextBox();
            this.txtLAN2_Mask = new TextBox();
            this.txtLAN2_IP = new TextBox();
            this.label1 = new Label();
            this.btnLAN2Set = new Button();
            this.rbnDirAssign_IP2 = new RadioButton();
            this.rbnUseDHCP_IP2 = new RadioButton();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.tabSaveReg = new TabPage();
            this.txtbBattery2 = new TextBox();
            this.txtbBattery1 = new TextBox();
            this.panel3 = new Panel();
            this.cmb_Fre = new ComboBox();
            this.cmb_Bpp = new ComboBox();
            this.labelFre = new Label();
            this.labelBpp = new Label();
            this.btn_Dis_Setting = new Button();
            this.cmb_Resolution = new ComboBox();
            this.label13 = new Label();
            this.label29 = new Label();
            this.label28 = new Label();
            this.label11 = new Label();
            this.label10 = new Label();
            this.checkBoxOnTop = new CheckBox();
            this.checkBoxAutoHide = new CheckBox();
            this.labelTaskBar = new Label();
            this.buttonViewReg = new Button();
            this.labelSR3 = new Label();
            this.tabControl = new TabControl();
            this.chkF6_APPath = new CheckBox();
            this.chkF5_APPath = new CheckBox();
            this.chkF4_APPath = new CheckBox();
            this.chkF3_APPath = new CheckBox();
            this.chkF2_APPath = new CheckBox();
            this.chkF1_APPath = new CheckBox();
            this.btnF6_APPath = new Button();
            this.btnF5_APPath = new Button();
            this.btnF4_APPath = new Button();
            this.btnF3_APPath = new Button();
            this.btnF2_APPath = new Button();
            this.btnKeySet = new Button();
            this.btnF1_APPath = new Button();
            this.txtF6_APPath = new TextBox();
            this.txtF5_APPath = new TextBox();
            this.txtF4_APPath = new TextBox();
            this.txtF3_APPath = new TextBox();
            this.txtF2_APPath = new TextBox();
            this.txtF1_APPath = new TextBox();
            this.label40 = new Label();
            this.label41 = new Label();
            this.label42 = new Label();
            this.label43 = new Label();
            this.label44 = new Label();
            this.label45 = new Label();
            this.chkF6Backlight = new CheckBox();
            this.label38 = new Label();
            this.checkBoxemptydesktop = new CheckBox();
            this.checkCOM = new CheckBox();
            this.checkNSA = new CheckBox();
            this.textBoxFlashType = new TextBox();
            this.labelFlashType = new Label();
            this.textBoxFlashTypeOS = new TextBox();
            this.labelFlashTypeOS = new Label();
            this.butConfigureTime = new Button();
            this.labTime = new Label();
            this.label39 = new Label();
            this.btnHttpPath = new Button();
            this.textBoxHTTP = new TextBox();
            this.buttonHTTP = new Button();
            this.labelSR5 = new Label();
            this.cbxAutorunSD = new CheckBox();
            this.cbxAutorunUSB = new CheckBox();
            this.tabPage5 = new TabPage();
            this.butFileServerSetting = new Button();
            this.pictureBox4 = new PictureBox();
            this.label46 = new Label();

            this.mainMenu1.MenuItems.Add(this.menuFile);
            this.mainMenu1.MenuItems.Add(this.menuItemCfg);
            this.mainMenu1.MenuItems.Add(this.menuHelp);

            this.menuFile.MenuItems.Add(this.menuSave);
            this.menuFile.MenuItems.Add(this.menuSaveAndReboot);
            this.menuFile.MenuItems.Add(this.menuWithoutSave);
            this.menuFile.MenuItems.Add(this.menuReSystemDefault);
            this.menuFile.MenuItems.Add(this.menuExit);
            this.menuFile.Text = "File";

            this.menuSave.Text = "Save";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);

            this.menuSaveAndReboot.Text = "Save and Reboot";
            this.menuSaveAndReboot.Click += new System.EventHandler(this.menuSaveAndReboot_Click);

            this.menuWithoutSave.Text = "Reboot without Saving";
            this.menuWithoutSave.Click += new System.EventHandler(this.menuWithoutSave_Click);

            this.menuReSystemDefault.Text = "Restore Default Settings";
            this.menuReSystemDefault.Click += new System.EventHandler(this.menuReDefaultSetting_Click_1);

            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);

            this.menuItemCfg.MenuItems.Add(this.menuItemDefaultSettings);
            this.menuItemCfg.MenuItems.Add(this.menuItemImReg);
            this.menuItemCfg.MenuItems.Add(this.menuItemExReg);
            this.menuItemCfg.MenuItems.Add(this.menuItemStoreReg);
            this.menuItemCfg.MenuItems.Add(this.menuItemDumpReg);
            this.menuItemCfg.Text = "Configuration";

            this.menuItemDefaultSettings.Text = "Reset System to Default";
            this.menuItemDefaultSettings.Click += new System.EventHandler(this.menuItemIntrDefault_Click);

            this.menuItemImReg.Text = "Import Registry...";
            this.menuItemImReg.Click += new System.EventHandler(this.menuItem1_Click);

            this.menuItemExReg.Text = "Export Registry...";
            this.menuItemExReg.Click += new System.EventHandler(this.menuItemExReg_Click);

            this.menuItemStoreReg.Text = "Store Registry to Flash...";
            this.menuItemStoreReg.Click += new System.EventHandler(this.menuItemStoreReg_Click);

            this.menuItemDumpReg.Text = "Dump Registry to File";
            this.menuItemDumpReg.Click += new System.EventHandler(this.menuItemDumpReg_Click);

            this.menuHelp.MenuItems.Add(this.menuItemReleaseNotes);
            this.menuHelp.MenuItems.Add(this.menuAbout);
            this.menuHelp.Text = "Help";

            this.menuItemReleaseNotes.Text = "Release Notes";
            this.menuItemReleaseNotes.Click += new System.EventHandler(this.menuItemReleaseNotes_Click);

            this.menuAbout.Text = "About";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);

            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.Images.Add(new Bitmap(16, 16));
            this.imageList1.Images.Add(new Bitmap(16, 16));
            this.imageList1.Images.Add(new Bitmap(16, 16));
            this.imageList1.Images.Add(new Bitmap(16, 16));

            this.timerBattery1.Interval = 500;
            this.timerBattery1.Tick += new System.EventHandler(this.timerBattery1_Tick);

            this.timerPMismatch.Interval = 500;
            this.timerPMismatch.Tick += new System.EventHandler(this.timerPMismatch_Tick);

            this.timer87KnotScan.Interval = 500;
            this.timer87KnotScan.Tick += new System.EventHandler(this.timer87KnotScan_Tick);

            this.tabControl.Controls.Add(this.tabSaveReg);
            this.tabControl.Controls.Add(this.tabIP);
            this.tabControl.Controls.Add(this.tabPageFTP);
            this.tabControl.Controls.Add(this.tabSysCon);
            this.tabControl.Controls.Add(this.tabAutoExe);
            this.tabControl.Controls.Add(this.tabSlotSerial);
            this.tabControl.Controls.Add(this.tabConfigSet);
            this.tabControl.Controls.Add(this.tabPageBKCP);
            this.tabControl.Controls.Add(this.tabKey);
            this.tabControl.Location = new Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new Size(640, 456);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);

            this.tabSaveReg.Controls.Add(this.label10);
            this.tabSaveReg.Controls.Add(this.label11);
            this.tabSaveReg.Controls.Add(this.pictureBox2);
            this.tabSaveReg.Controls.Add(this.panel3);
            this.tabSaveReg.Controls.Add(this.label28);
            this.tabSaveReg.Controls.Add(this.txtbBattery1);
            this.tabSaveReg.Controls.Add(this.label29);
            this.tabSaveReg.Controls.Add(this.txtbBattery2);
            this.tabSaveReg.Controls.Add(this.labelTaskBar);
            this.tabSaveReg.Controls.Add(this.checkBoxAutoHide);
            this.tabSaveReg.Controls.Add(this.checkBoxOnTop);
            this.tabSaveReg.Controls.Add(this.checkBoxemptydesktop);
            this.tabSaveReg.Controls.Add(this.labelSR5);
            this.tabSaveReg.Controls.Add(this.cbxAutorunUSB);
            this.tabSaveReg.Controls.Add(this.cbxAutorunSD);
            this.tabSaveReg.Controls.Add(this.labelSR3);
            this.tabSaveReg.Controls.Add(this.textBoxHTTP);
            this.tabSaveReg.Controls.Add(this.btnHttpPath);
            this.tabSaveReg.Controls.Add(this.buttonHTTP);
            this.tabSaveReg.Controls.Add(this.labTime);
            this.tabSaveReg.Controls.Add(this.butConfigureTime);
            this.tabSaveReg.Controls.Add(this.label39);
            this.tabSaveReg.Controls.Add(this.buttonViewReg);
            this.tabSaveReg.Name = "tabSaveReg";
            this.tabSaveReg.Text = "System";

            this.tabIP.Controls.Add(this.chk8135Enable);
            this.tabIP.Controls.Add(this.tabControl_LAN);
            this.tabIP.Name = "tabIP";
            this.tabIP.Text = "Network";

            this.tabPageFTP.Controls.Add(this.tabControl_subFTP);
            this.tabPageFTP.Name = "tabPageFTP";
            this.tabPageFTP.Text = "FTP";

            this.tabSysCon.Controls.Add(this.label30);
            this.tabSysCon.Controls.Add(this.textBoxMtype);
            this.tabSysCon.Controls.Add(this.labelSN);
            this.tabSysCon.Controls.Add(this.textBoxSN);
            this.tabSysCon.Controls.Add(this.labelOSVer);
            this.tabSysCon.Controls.Add(this.textBoxOSVer);
            this.tabSysCon.Controls.Add(this.label5);
            this.tabSysCon.Controls.Add(this.textBoxEbootVersion);
            this.tabSysCon.Controls.Add(this.labelWinSDK);
            this.tabSysCon.Controls.Add(this.textBoxWinSDK);
            this.tabSysCon.Controls.Add(this.labelWinpacNet);
            this.tabSysCon.Controls.Add(this.textBoxWinpacNet);
            this.tabSysCon.Controls.Add(this.labelDotNet);
            this.tabSysCon.Controls.Add(this.textBoxDotNet);
            this.tabSysCon.Controls.Add(this.labelSQL);
            this.tabSysCon.Controls.Add(this.textBoxSQL);
            this.tabSysCon.Controls.Add(this.labelCPUVersion);
            this.tabSysCon.Controls.Add(this.textBoxCPU);
            this.tabSysCon.Controls.Add(this.labelBackplaneVersion);
            this.tabSysCon.Controls.Add(this.textBoxBKVersion);
            this.tabSysCon.Controls.Add(this.labelDate);
            this.tabSysCon.Controls.Add(this.textBoxLastSaveDate);
            this.tabSysCon.Controls.Add(this.labelFlashType);
            this.tabSysCon.Controls.Add(this.textBoxFlashType);
            this.tabSysCon.Controls.Add(this.labelFlashTypeOS);
            this.tabSysCon.Controls.Add(this.textBoxFlashTypeOS);
            this.tabSysCon.Controls.Add(this.labelS0);
            this.tabSysCon.Controls.Add(this.textBoxS0);
            this.tabSysCon.Controls.Add(this.labelS1);
            this.tabSysCon.Controls.Add(this.textBoxS1);
            this.tabSysCon.Controls.Add(this.labelS2);
            this.tabSysCon.Controls.Add(this.textBoxS2);
            this.tabSysCon.Controls.Add(this.labelS3);
            this.tabSysCon.Controls.Add(this.textBoxS3);
            this.tabSysCon.Controls.Add(this.labelS4);
            this.tabSysCon.Controls.Add(this.textBoxS4);
            this.tabSysCon.Controls.Add(this.labelS5);
            this.tabSysCon.Controls.Add(this.textBoxS5);
            this.tabSysCon.Controls.Add(this.labelS6);
            this.tabSysCon.Controls.Add(this.textBoxS6);
            this.tabSysCon.Controls.Add(this.labelS7);
            this.tabSysCon.Controls.Add(this.textBoxS7);
            this.tabSysCon.Controls.Add(this.lbl87Knotscan);
            this.tabSysCon.Name = "tabSysCon";
            this.tabSysCon.Text = "Information";

            this.tabAutoExe.Controls.Add(this.labelAE);
            this.tabAutoExe.Controls.Add(this.labelProgram1);
            this.tabAutoExe.Controls.Add(this.textBoxPro1);
            this.tabAutoExe.Controls.Add(this.buttonBro1);
            this.tabAutoExe.Controls.Add(this.labelProgram2);
            this.tabAutoExe.Controls.Add(this.textBoxPro2);
            this.tabAutoExe.Controls.Add(this.buttonBro2);
            this.tabAutoExe.Controls.Add(this.labelProgram3);
            this.tabAutoExe.Controls.Add(this.textBoxPro3);
            this.tabAutoExe.Controls.Add(this.buttonBro3);
            this.tabAutoExe.Controls.Add(this.labelProgram4);
            this.tabAutoExe.Controls.Add(this.textBoxPro4);
            this.tabAutoExe.Controls.Add(this.buttonBro4);
            this.tabAutoExe.Controls.Add(this.labelProgram5);
            this.tabAutoExe.Controls.Add(this.textBoxPro5);
            this.tabAutoExe.Controls.Add(this.buttonBro5);
            this.tabAutoExe.Controls.Add(this.labelProgram6);
            this.tabAutoExe.Controls.Add(this.textBoxPro6);
            this.tabAutoExe.Controls.Add(this.buttonBro6);
            this.tabAutoExe.Controls.Add(this.labelProgram7);
            this.tabAutoExe.Controls.Add(this.textBoxPro7);
            this.tabAutoExe.Controls.Add(this.buttonBro7);
            this.tabAutoExe.Controls.Add(this.labelProgram8);
            this.tabAutoExe.Controls.Add(this.textBoxPro8);
            this.tabAutoExe.Controls.Add(this.buttonBro8);
            this.tabAutoExe.Controls.Add(this.labelProgram9);
            this.tabAutoExe.Controls.Add(this.textBoxPro9);
            this.tabAutoExe.Controls.Add(this.buttonBro9);
            this.tabAutoExe.Controls.Add(this.labelProgram10);
            this.tabAutoExe.Controls.Add(this.textBoxPro10);
            this.tabAutoExe.Controls.Add(this.buttonBro10);
            this.tabAutoExe.Controls.Add(this.buttonSaveSet);
            this.tabAutoExe.Name = "tabAutoExe";
            this.tabAutoExe.Text = "Auto Execution";

            this.tabSlotSerial.Controls.Add(this.panel9);
            this.tabSlotSerial.Controls.Add(this.label27);
            this.tabSlotSerial.Controls.Add(this.label23);
            this.tabSlotSerial.Controls.Add(this.lblSlot0);
            this.tabSlotSerial.Controls.Add(this.txtbS0PName);
            this.tabSlotSerial.Controls.Add(this.lblPmatch_S0);
            this.tabSlotSerial.Controls.Add(this.lblSlot1);
            this.tabSlotSerial.Controls.Add(this.txtbS1PName);
            this.tabSlotSerial.Controls.Add(this.lblPmatch_S1);
            this.tabSlotSerial.Controls.Add(this.lblSlot2);
            this.tabSlotSerial.Controls.Add(this.txtbS2PName);
            this.tabSlotSerial.Controls.Add(this.lblPmatch_S2);
            this.tabSlotSerial.Controls.Add(this.lblSlot3);
            this.tabSlotSerial.Controls.Add(this.txtbS3PName);
            this.tabSlotSerial.Controls.Add(this.lblPmatch_S3);
            this.tabSlotSerial.Controls.Add(this.lblSlot4);
            this.tabSlotSerial.Controls.Add(this.txtbS4PName);
            this.tabSlotSerial.Controls.Add(this.lblPmatch_S4);
            this.tabSlotSerial.Controls.Add(this.lblSlot5);
            this.tabSlotSerial.Controls.Add(this.txtbS5PName);
            this.tabSlotSerial.Controls.Add(this.lblPmatch_S5);
            this.tabSlotSerial.Controls.Add(this.lblSlot6);
            this.tabSlotSerial.Controls.Add(this.txtbS6PName);
            this.tabSlotSerial.Controls.Add(this.lblPmatch_S6);
            this.tabSlotSerial.Controls.Add(this.lblSlot7);
            this.tabSlotSerial.Controls.Add(this.txtbS7PName);
            this.tabSlotSerial.Controls.Add(this.lblPmatch_S7);
            this.tabSlotSerial.Controls.Add(this.treeView1);
            this.tabSlotSerial.Controls.Add(this.checkNSA);
            this.tabSlotSerial.Controls.Add(this.checkCOM);
            this.tabSlotSerial.Controls.Add(this.btnSlotScan);
            this.tabSlotSerial.Controls.Add(this.btn_ComSaveReg);
            this.tabSlotSerial.Controls.Add(this.pictureBox1);
            this.tabSlotSerial.Controls.Add(this.label24);
            this.tabSlotSerial.Controls.Add(this.picBport_Conn);
            this.tabSlotSerial.Controls.Add(this.label25);
            this.tabSlotSerial.Controls.Add(this.label26);
            this.tabSlotSerial.Controls.Add(this.textBox14);
            this.tabSlotSerial.Name = "tabSlotSerial";
            this.tabSlotSerial.Text = "Multi-serial";

            this.tabConfigSet.Controls.Add(this.labelSRAM);
            this.tabConfigSet.Controls.Add(this.pictureBox3);
            this.tabConfigSet.Controls.Add(this.labelStorageMem);
            this.tabConfigSet.Controls.Add(this.labelAllocate1);
            this.tabConfigSet.Controls.Add(this.labelAllocStor);
            this.tabConfigSet.Controls.Add(this.labelUse1);
            this.tabConfigSet.Controls.Add(this.labelUseStor);
            this.tabConfigSet.Controls.Add(this.labelProgramMem);
            this.tabConfigSet.Controls.Add(this.labelAllocate2);
            this.tabConfigSet.Controls.Add(this.labelAllocPro);
            this.tabConfigSet.Controls.Add(this.labelUse2);
            this.tabConfigSet.Controls.Add(this.labelUsePro);
            this.tabConfigSet.Controls.Add(this.trackBar1);
            this.tabConfigSet.Controls.Add(this.buttonSaveSRAMSize);
            this.tabConfigSet.Name = "tabConfigSet";
            this.tabConfigSet.Text = "SRAM";

            this.tabPageBKCP.Controls.Add(this.label6);
            this.tabPageBKCP.Controls.Add(this.panel5);
            this.tabPageBKCP.Controls.Add(this.buttonBKCP);
            this.tabPageBKCP.Controls.Add(this.label7);
            this.tabPageBKCP.Controls.Add(this.textBox1);
            this.tabPageBKCP.Name = "tabPageBKCP";
            this.tabPageBKCP.Text = "COM Index";

            this.tabKey.Controls.Add(this.label38);
            this.tabKey.Controls.Add(this.label40);
            this.tabKey.Controls.Add(this.chkF1_APPath);
            this.tabKey.Controls.Add(this.txtF1_APPath);
            this.tabKey.Controls.Add(this.btnF1_APPath);
            this.tabKey.Controls.Add(this.label41);
            this.tabKey.Controls.Add(this.chkF2_APPath);
            this.tabKey.Controls.Add(this.txtF2_APPath);
            this.tabKey.Controls.Add(this.btnF2_APPath);
            this.tabKey.Controls.Add(this.label42);
            this.tabKey.Controls.Add(this.chkF3_APPath);
            this.tabKey.Controls.Add(this.txtF3_APPath);
            this.tabKey.Controls.Add(this.btnF3_APPath);
            this.tabKey.Controls.Add(this.label43);
            this.tabKey.Controls.Add(this.chkF4_APPath);
            this.tabKey.Controls.Add(this.txtF4_APPath);
            this.tabKey.Controls.Add(this.btnF4_APPath);
            this.tabKey.Controls.Add(this.label44);
            this.tabKey.Controls.Add(this.chkF5_APPath);
            this.tabKey.Controls.Add(this.txtF5_APPath);
            this.tabKey.Controls.Add(this.btnF5_APPath);
            this.tabKey.Controls.Add(this.label45);
            this.tabKey.Controls.Add(this.chkF6_APPath);
            this.tabKey.Controls.Add(this.txtF6_APPath);
            this.tabKey.Controls.Add(this.btnF6_APPath);
            this.tabKey.Controls.Add(this.chkF6Backlight);
            this.tabKey.Controls.Add(this.btnKeySet);
            this.tabKey.Name = "tabKey";
            this.tabKey.Text = "Function Keys";

            this.label10.Location = new Point(8, 6);
            this.label10.Name = "label10";
            this.label10.Size = new Size(440, 18);
            this.label10.Text = "Welcome to use WinPAC Utility";

            this.label11.Location = new Point(8, 26);
            this.label11.Name = "label11";
            this.label11.Size = new Size(440, 18);
            this.label11.Text = "This tool will help you to set WinPAC - 8000.";

            this.pictureBox2.Location = new Point(560, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(48, 40);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);

            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.cmb_Resolution);
            this.panel3.Controls.Add(this.labelBpp);
            this.panel3.Controls.Add(this.cmb_Bpp);
            this.panel3.Controls.Add(this.labelFre);
            this.panel3.Controls.Add(this.cmb_Fre);
            this.panel3.Controls.Add(this.btn_Dis_Setting);
            this.panel3.Location = new Point(8, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(300, 126);
            this.panel3.BorderStyle = BorderStyle.FixedSingle;

            this.label13.Location = new Point(4, 8);
            this.label13.Name = "label13";
            this.label13.Size = new Size(100, 18);
            this.label13.Text = "Resolution:";

            this.cmb_Resolution.Location = new Point(110, 6);
            this.cmb_Resolution.Name = "cmb_Resolution";
            this.cmb_Resolution.Size = new Size(120, 22);
            this.cmb_Resolution.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_Resolution.Items.AddRange(new object[] { "640 * 480", "800 * 600" });

            this.labelBpp.Location = new Point(4, 36);
            this.labelBpp.Name = "labelBpp";
            this.labelBpp.Size = new Size(100, 18);
            this.labelBpp.Text = "Color depth:";

            this.cmb_Bpp.Location = new Point(110, 34);
            this.cmb_Bpp.Name = "cmb_Bpp";
            this.cmb_Bpp.Size = new Size(120, 22);
            this.cmb_Bpp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_Bpp.Items.AddRange(new object[] { "2 bpp", "4 bpp", "8 bpp", "16 bpp" });

            this.labelFre.Location = new Point(4, 64);
            this.labelFre.Name = "labelFre";
            this.labelFre.Size = new Size(100, 18);
            this.labelFre.Text = "Refresh rate:";

            this.cmb_Fre.Location = new Point(110, 62);
            this.cmb_Fre.Name = "cmb_Fre";
            this.cmb_Fre.Size = new Size(120, 22);
            this.cmb_Fre.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_Fre.Items.AddRange(new object[] { "50 Hz", "60 Hz", "70 Hz", "75 Hz" });

            this.btn_Dis_Setting.Location = new Point(110, 92);
            this.btn_Dis_Setting.Name = "btn_Dis_Setting";
            this.btn_Dis_Setting.Size = new Size(80, 26);
            this.btn_Dis_Setting.Text = "Set";
            this.btn_Dis_Setting.Click += new System.EventHandler(this.btn_Dis_Setting_Click);

            this.label28.Location = new Point(320, 54);
            this.label28.Name = "label28";
            this.label28.Size = new Size(80, 18);
            this.label28.Text = "Battery 1:";

            this.txtbBattery1.Location = new Point(405, 52);
            this.txtbBattery1.Name = "txtbBattery1";
            this.txtbBattery1.Size = new Size(100, 20);
            this.txtbBattery1.ReadOnly = true;

            this.label29.Location = new Point(320, 80);
            this.label29.Name = "label29";
            this.label29.Size = new Size(80, 18);
            this.label29.Text = "Battery 2:";

            this.txtbBattery2.Location = new Point(405, 78);
            this.txtbBattery2.Name = "txtbBattery2";
            this.txtbBattery2.Size = new Size(100, 20);
            this.txtbBattery2.ReadOnly = true;

            this.labelTaskBar.Location = new Point(320, 106);
            this.labelTaskBar.Name = "labelTaskBar";
            this.labelTaskBar.Size = new Size(100, 18);
            this.labelTaskBar.Text = "Taskbar:";

            this.checkBoxAutoHide.Location = new Point(320, 126);
            this.checkBoxAutoHide.Name = "checkBoxAutoHide";
            this.checkBoxAutoHide.Size = new Size(130, 20);
            this.checkBoxAutoHide.Text = "Auto hide";
            // The check boxes' CheckStateChanged handlers are wired to CheckedChanged: the device raises
            // CheckStateChanged also when code sets Checked (the handlers rely on it), Mono does not.
            this.checkBoxAutoHide.CheckedChanged += new System.EventHandler(this.checkBoxAutoHide_CheckStateChanged);

            this.checkBoxOnTop.Location = new Point(455, 126);
            this.checkBoxOnTop.Name = "checkBoxOnTop";
            this.checkBoxOnTop.Size = new Size(150, 20);
            this.checkBoxOnTop.Text = "Always on top";
            this.checkBoxOnTop.CheckedChanged += new System.EventHandler(this.checkBoxOnTop_CheckStateChanged);

            this.checkBoxemptydesktop.Location = new Point(320, 150);
            this.checkBoxemptydesktop.Name = "checkBoxemptydesktop";
            this.checkBoxemptydesktop.Size = new Size(280, 20);
            this.checkBoxemptydesktop.Text = "Empty desktop at start-up";
            this.checkBoxemptydesktop.CheckedChanged += new System.EventHandler(this.checkBoxemptydesktop_CheckStateChanged_1);

            this.labelSR5.Location = new Point(8, 190);
            this.labelSR5.Name = "labelSR5";
            this.labelSR5.Size = new Size(100, 18);
            this.labelSR5.Text = "Autorun from:";

            this.cbxAutorunUSB.Location = new Point(110, 188);
            this.cbxAutorunUSB.Name = "cbxAutorunUSB";
            this.cbxAutorunUSB.Size = new Size(110, 20);
            this.cbxAutorunUSB.Text = "USB device";
            this.cbxAutorunUSB.Click += new System.EventHandler(this.cbxAutorun_Click);

            this.cbxAutorunSD.Location = new Point(230, 188);
            this.cbxAutorunSD.Name = "cbxAutorunSD";
            this.cbxAutorunSD.Size = new Size(110, 20);
            this.cbxAutorunSD.Text = "SD card";
            this.cbxAutorunSD.Click += new System.EventHandler(this.cbxAutorun_Click);

            this.labelSR3.Location = new Point(8, 220);
            this.labelSR3.Name = "labelSR3";
            this.labelSR3.Size = new Size(100, 18);
            this.labelSR3.Text = "HTTP root:";

            this.textBoxHTTP.Location = new Point(110, 218);
            this.textBoxHTTP.Name = "textBoxHTTP";
            this.textBoxHTTP.Size = new Size(300, 20);

            this.btnHttpPath.Location = new Point(415, 216);
            this.btnHttpPath.Name = "btnHttpPath";
            this.btnHttpPath.Size = new Size(40, 24);
            this.btnHttpPath.Text = "...";
            this.btnHttpPath.Click += new System.EventHandler(this.btnHttpPath_Click);

            this.buttonHTTP.Location = new Point(460, 216);
            this.buttonHTTP.Name = "buttonHTTP";
            this.buttonHTTP.Size = new Size(60, 24);
            this.buttonHTTP.Text = "Set";
            this.buttonHTTP.Click += new System.EventHandler(this.buttonHTTP_Click);

            this.labTime.Location = new Point(8, 252);
            this.labTime.Name = "labTime";
            this.labTime.Size = new Size(100, 18);
            this.labTime.Text = "Date/Time:";

            this.butConfigureTime.Location = new Point(110, 248);
            this.butConfigureTime.Name = "butConfigureTime";
            this.butConfigureTime.Size = new Size(160, 26);
            this.butConfigureTime.Text = "Time Configuration";
            this.butConfigureTime.Click += new System.EventHandler(this.butConfigureTime_Click_1);

            this.label39.Location = new Point(280, 252);
            this.label39.Name = "label39";
            this.label39.Size = new Size(250, 18);
            this.label39.Text = "Internet time settings";

            this.buttonViewReg.Location = new Point(110, 282);
            this.buttonViewReg.Name = "buttonViewReg";
            this.buttonViewReg.Size = new Size(160, 26);
            this.buttonViewReg.Text = "Registry Viewer";
            this.buttonViewReg.Click += new System.EventHandler(this.buttonViewReg_Click);

            this.chk8135Enable.Location = new Point(8, 4);
            this.chk8135Enable.Name = "chk8135Enable";
            this.chk8135Enable.Size = new Size(200, 20);
            this.chk8135Enable.Text = "Enable I-8135";
            this.chk8135Enable.CheckedChanged += new System.EventHandler(this.chk8135Enable_CheckStateChanged_1);

            this.tabControl_LAN.Controls.Add(this.tabPage1);
            this.tabControl_LAN.Controls.Add(this.tabPage2);
            this.tabControl_LAN.Location = new Point(8, 28);
            this.tabControl_LAN.Name = "tabControl_LAN";
            this.tabControl_LAN.Size = new Size(616, 340);

            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.panel8135_Config);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "LAN1";

            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "LAN2";

            this.panel1.Controls.Add(this.labelIP);
            this.panel1.Controls.Add(this.labelMAC);
            this.panel1.Controls.Add(this.textBoxMAC);
            this.panel1.Controls.Add(this.radioButtonDHCPEnable);
            this.panel1.Controls.Add(this.radioButtonDHCPDisable);
            this.panel1.Controls.Add(this.labelIPAddress);
            this.panel1.Controls.Add(this.textBoxIP);
            this.panel1.Controls.Add(this.labelMask);
            this.panel1.Controls.Add(this.textBoxMask);
            this.panel1.Controls.Add(this.labelGateway);
            this.panel1.Controls.Add(this.textBoxGate);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.textBoxDNS);
            this.panel1.Controls.Add(this.buttonIPset);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(600, 300);

            this.labelIP.Location = new Point(8, 6);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new Size(300, 18);
            this.labelIP.Text = "LAN1 TCP/IP settings";

            this.labelMAC.Location = new Point(8, 30);
            this.labelMAC.Name = "labelMAC";
            this.labelMAC.Size = new Size(110, 18);
            this.labelMAC.Text = "MAC address:";

            this.textBoxMAC.Location = new Point(120, 28);
            this.textBoxMAC.Name = "textBoxMAC";
            this.textBoxMAC.Size = new Size(160, 20);
            this.textBoxMAC.ReadOnly = true;

            this.radioButtonDHCPEnable.Location = new Point(8, 54);
            this.radioButtonDHCPEnable.Name = "radioButtonDHCPEnable";
            this.radioButtonDHCPEnable.Size = new Size(110, 20);
            this.radioButtonDHCPEnable.Text = "DHCP";
            this.radioButtonDHCPEnable.CheckedChanged += new System.EventHandler(this.radioButtonDHCPEnable_CheckedChanged);

            this.radioButtonDHCPDisable.Location = new Point(130, 54);
            this.radioButtonDHCPDisable.Name = "radioButtonDHCPDisable";
            this.radioButtonDHCPDisable.Size = new Size(110, 20);
            this.radioButtonDHCPDisable.Text = "Static IP";
            this.radioButtonDHCPDisable.CheckedChanged += new System.EventHandler(this.radioButtonDHCPDisable_CheckedChanged_1);

            this.labelIPAddress.Location = new Point(8, 82);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new Size(110, 18);
            this.labelIPAddress.Text = "IP address:";

            this.textBoxIP.Location = new Point(120, 80);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new Size(160, 20);

            this.labelMask.Location = new Point(8, 108);
            this.labelMask.Name = "labelMask";
            this.labelMask.Size = new Size(110, 18);
            this.labelMask.Text = "Subnet mask:";

            this.textBoxMask.Location = new Point(120, 106);
            this.textBoxMask.Name = "textBoxMask";
            this.textBoxMask.Size = new Size(160, 20);

            this.labelGateway.Location = new Point(8, 134);
            this.labelGateway.Name = "labelGateway";
            this.labelGateway.Size = new Size(110, 18);
            this.labelGateway.Text = "Gateway:";

            this.textBoxGate.Location = new Point(120, 132);
            this.textBoxGate.Name = "textBoxGate";
            this.textBoxGate.Size = new Size(160, 20);

            this.label9.Location = new Point(8, 160);
            this.label9.Name = "label9";
            this.label9.Size = new Size(110, 18);
            this.label9.Text = "DNS:";

            this.textBoxDNS.Location = new Point(120, 158);
            this.textBoxDNS.Name = "textBoxDNS";
            this.textBoxDNS.Size = new Size(160, 20);

            this.buttonIPset.Location = new Point(120, 188);
            this.buttonIPset.Name = "buttonIPset";
            this.buttonIPset.Size = new Size(80, 26);
            this.buttonIPset.Text = "Set";
            this.buttonIPset.Click += new System.EventHandler(this.buttonIPset_Click_1);

            this.panel8135_Config.Controls.Add(this.label36);
            this.panel8135_Config.Controls.Add(this.label12);
            this.panel8135_Config.Controls.Add(this.txt8135S0);
            this.panel8135_Config.Controls.Add(this.label21);
            this.panel8135_Config.Controls.Add(this.txt8135S1);
            this.panel8135_Config.Controls.Add(this.label22);
            this.panel8135_Config.Controls.Add(this.txt8135S2);
            this.panel8135_Config.Controls.Add(this.label20);
            this.panel8135_Config.Controls.Add(this.lbl8135inSlot);
            this.panel8135_Config.Controls.Add(this.label19);
            this.panel8135_Config.Controls.Add(this.cmb8135Slot);
            this.panel8135_Config.Controls.Add(this.rbnUseDHCP_IP);
            this.panel8135_Config.Controls.Add(this.rbnDirAssign_IP);
            this.panel8135_Config.Controls.Add(this.label15);
            this.panel8135_Config.Controls.Add(this.txt8135_IP);
            this.panel8135_Config.Controls.Add(this.label16);
            this.panel8135_Config.Controls.Add(this.txt8135_Mask);
            this.panel8135_Config.Controls.Add(this.label17);
            this.panel8135_Config.Controls.Add(this.txt8135_Gateway);
            this.panel8135_Config.Controls.Add(this.label18);
            this.panel8135_Config.Controls.Add(this.txt8135_DNS);
            this.panel8135_Config.Controls.Add(this.btn8135Set);
            this.panel8135_Config.Controls.Add(this.textBox2);
            this.panel8135_Config.Location = new Point(0, 0);
            this.panel8135_Config.Name = "panel8135_Config";
            this.panel8135_Config.Size = new Size(600, 300);
            this.panel8135_Config.Visible = false;

            this.label36.Location = new Point(8, 6);
            this.label36.Name = "label36";
            this.label36.Size = new Size(300, 18);
            this.label36.Text = "I-8135 Ethernet module";

            this.label12.Location = new Point(8, 30);
            this.label12.Name = "label12";
            this.label12.Size = new Size(50, 18);
            this.label12.Text = "Slot 0:";

            this.txt8135S0.Location = new Point(60, 28);
            this.txt8135S0.Name = "txt8135S0";
            this.txt8135S0.Size = new Size(50, 20);
            this.txt8135S0.ReadOnly = true;

            this.label21.Location = new Point(120, 30);
            this.label21.Name = "label21";
            this.label21.Size = new Size(50, 18);
            this.label21.Text = "Slot 1:";

            this.txt8135S1.Location = new Point(172, 28);
            this.txt8135S1.Name = "txt8135S1";
            this.txt8135S1.Size = new Size(50, 20);
            this.txt8135S1.ReadOnly = true;

            this.label22.Location = new Point(232, 30);
            this.label22.Name = "label22";
            this.label22.Size = new Size(50, 18);
            this.label22.Text = "Slot 2:";

            this.txt8135S2.Location = new Point(284, 28);
            this.txt8135S2.Name = "txt8135S2";
            this.txt8135S2.Size = new Size(50, 20);
            this.txt8135S2.ReadOnly = true;

            this.label20.Location = new Point(8, 56);
            this.label20.Name = "label20";
            this.label20.Size = new Size(100, 18);
            this.label20.Text = "Installed in:";

            this.lbl8135inSlot.Location = new Point(110, 56);
            this.lbl8135inSlot.Name = "lbl8135inSlot";
            this.lbl8135inSlot.Size = new Size(80, 18);

            this.label19.Location = new Point(200, 56);
            this.label19.Name = "label19";
            this.label19.Size = new Size(70, 18);
            this.label19.Text = "Use slot:";

            this.cmb8135Slot.Location = new Point(275, 54);
            this.cmb8135Slot.Name = "cmb8135Slot";
            this.cmb8135Slot.Size = new Size(60, 22);
            this.cmb8135Slot.DropDownStyle = ComboBoxStyle.DropDownList;

            this.rbnUseDHCP_IP.Location = new Point(8, 82);
            this.rbnUseDHCP_IP.Name = "rbnUseDHCP_IP";
            this.rbnUseDHCP_IP.Size = new Size(110, 20);
            this.rbnUseDHCP_IP.Text = "DHCP";
            this.rbnUseDHCP_IP.CheckedChanged += new System.EventHandler(this.rbnUseDHCP_IP_CheckedChanged_1);

            this.rbnDirAssign_IP.Location = new Point(130, 82);
            this.rbnDirAssign_IP.Name = "rbnDirAssign_IP";
            this.rbnDirAssign_IP.Size = new Size(110, 20);
            this.rbnDirAssign_IP.Text = "Static IP";
            this.rbnDirAssign_IP.CheckedChanged += new System.EventHandler(this.rbnDirAssign_IP_CheckedChanged);

            this.label15.Location = new Point(8, 108);
            this.label15.Name = "label15";
            this.label15.Size = new Size(110, 18);
            this.label15.Text = "IP address:";

            this.txt8135_IP.Location = new Point(120, 106);
            this.txt8135_IP.Name = "txt8135_IP";
            this.txt8135_IP.Size = new Size(160, 20);

            this.label16.Location = new Point(8, 134);
            this.label16.Name = "label16";
            this.label16.Size = new Size(110, 18);
            this.label16.Text = "Subnet mask:";

            this.txt8135_Mask.Location = new Point(120, 132);
            this.txt8135_Mask.Name = "txt8135_Mask";
            this.txt8135_Mask.Size = new Size(160, 20);

            this.label17.Location = new Point(8, 160);
            this.label17.Name = "label17";
            this.label17.Size = new Size(110, 18);
            this.label17.Text = "Gateway:";

            this.txt8135_Gateway.Location = new Point(120, 158);
            this.txt8135_Gateway.Name = "txt8135_Gateway";
            this.txt8135_Gateway.Size = new Size(160, 20);

            this.label18.Location = new Point(8, 186);
            this.label18.Name = "label18";
            this.label18.Size = new Size(110, 18);
            this.label18.Text = "DNS:";

            this.txt8135_DNS.Location = new Point(120, 184);
            this.txt8135_DNS.Name = "txt8135_DNS";
            this.txt8135_DNS.Size = new Size(160, 20);

            this.btn8135Set.Location = new Point(120, 212);
            this.btn8135Set.Name = "btn8135Set";
            this.btn8135Set.Size = new Size(80, 26);
            this.btn8135Set.Text = "Set";
            this.btn8135Set.Click += new System.EventHandler(this.btn8135Set_Click_1);

            this.textBox2.Location = new Point(300, 106);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(200, 20);
            this.textBox2.Text = "Save and reboot to apply.";
            this.textBox2.ReadOnly = true;

            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.labelMAC2);
            this.panel2.Controls.Add(this.textBoxMAC2);
            this.panel2.Controls.Add(this.rbnUseDHCP_IP2);
            this.panel2.Controls.Add(this.rbnDirAssign_IP2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtLAN2_IP);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtLAN2_Mask);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtLAN2_Gateway);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtLAN2_DNS);
            this.panel2.Controls.Add(this.btnLAN2Set);
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(600, 300);

            this.label8.Location = new Point(8, 6);
            this.label8.Name = "label8";
            this.label8.Size = new Size(300, 18);
            this.label8.Text = "LAN2 TCP/IP settings";

            this.labelMAC2.Location = new Point(8, 30);
            this.labelMAC2.Name = "labelMAC2";
            this.labelMAC2.Size = new Size(110, 18);
            this.labelMAC2.Text = "MAC address:";

            this.textBoxMAC2.Location = new Point(120, 28);
            this.textBoxMAC2.Name = "textBoxMAC2";
            this.textBoxMAC2.Size = new Size(160, 20);
            this.textBoxMAC2.ReadOnly = true;

            this.rbnUseDHCP_IP2.Location = new Point(8, 54);
            this.rbnUseDHCP_IP2.Name = "rbnUseDHCP_IP2";
            this.rbnUseDHCP_IP2.Size = new Size(110, 20);
            this.rbnUseDHCP_IP2.Text = "DHCP";
            this.rbnUseDHCP_IP2.CheckedChanged += new System.EventHandler(this.rbnUseDHCP_IP2_CheckedChanged_1);

            this.rbnDirAssign_IP2.Location = new Point(130, 54);
            this.rbnDirAssign_IP2.Name = "rbnDirAssign_IP2";
            this.rbnDirAssign_IP2.Size = new Size(110, 20);
            this.rbnDirAssign_IP2.Text = "Static IP";
            this.rbnDirAssign_IP2.CheckedChanged += new System.EventHandler(this.rbnDirAssign_IP2_CheckedChanged_1);

            this.label1.Location = new Point(8, 82);
            this.label1.Name = "label1";
            this.label1.Size = new Size(110, 18);
            this.label1.Text = "IP address:";

            this.txtLAN2_IP.Location = new Point(120, 80);
            this.txtLAN2_IP.Name = "txtLAN2_IP";
            this.txtLAN2_IP.Size = new Size(160, 20);

            this.label2.Location = new Point(8, 108);
            this.label2.Name = "label2";
            this.label2.Size = new Size(110, 18);
            this.label2.Text = "Subnet mask:";

            this.txtLAN2_Mask.Location = new Point(120, 106);
            this.txtLAN2_Mask.Name = "txtLAN2_Mask";
            this.txtLAN2_Mask.Size = new Size(160, 20);

            this.label3.Location = new Point(8, 134);
            this.label3.Name = "label3";
            this.label3.Size = new Size(110, 18);
            this.label3.Text = "Gateway:";

            this.txtLAN2_Gateway.Location = new Point(120, 132);
            this.txtLAN2_Gateway.Name = "txtLAN2_Gateway";
            this.txtLAN2_Gateway.Size = new Size(160, 20);

            this.label4.Location = new Point(8, 160);
            this.label4.Name = "label4";
            this.label4.Size = new Size(110, 18);
            this.label4.Text = "DNS:";

            this.txtLAN2_DNS.Location = new Point(120, 158);
            this.txtLAN2_DNS.Name = "txtLAN2_DNS";
            this.txtLAN2_DNS.Size = new Size(160, 20);

            this.btnLAN2Set.Location = new Point(120, 188);
            this.btnLAN2Set.Name = "btnLAN2Set";
            this.btnLAN2Set.Size = new Size(80, 26);
            this.btnLAN2Set.Text = "Set";
            this.btnLAN2Set.Click += new System.EventHandler(this.btnLAN2Set_Click_1);

            this.tabControl_subFTP.Controls.Add(this.tabPage3);
            this.tabControl_subFTP.Controls.Add(this.tabPage4);
            this.tabControl_subFTP.Controls.Add(this.tabPage5);
            this.tabControl_subFTP.Location = new Point(0, 0);
            this.tabControl_subFTP.Name = "tabControl_subFTP";
            this.tabControl_subFTP.Size = new Size(632, 400);
            this.tabControl_subFTP.Dock = DockStyle.Fill;
            this.tabControl_subFTP.SelectedIndexChanged += new System.EventHandler(this.tabControl_subFTP_SelectedIndexChanged_1);

            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.panel10);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.panel11);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.panel8);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.textBoxFTP);
            this.tabPage3.Controls.Add(this.btnFtpPath);
            this.tabPage3.Controls.Add(this.btnFTP);
            this.tabPage3.Controls.Add(this.textBox5);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Server";

            this.tabPage4.Controls.Add(this.label37);
            this.tabPage4.Controls.Add(this.txtFTPUsername);
            this.tabPage4.Controls.Add(this.label35);
            this.tabPage4.Controls.Add(this.txtFTPPassword);
            this.tabPage4.Controls.Add(this.btnFTPLogin_Add);
            this.tabPage4.Controls.Add(this.btnFTPLogin_Del);
            this.tabPage4.Controls.Add(this.btnFTPLoginSet);
            this.tabPage4.Controls.Add(this.listViewFTP);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Accounts";

            this.tabPage5.Controls.Add(this.pictureBox4);
            this.tabPage5.Controls.Add(this.label46);
            this.tabPage5.Controls.Add(this.butFileServerSetting);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "File Server";

            this.label32.Location = new Point(8, 10);
            this.label32.Name = "label32";
            this.label32.Size = new Size(150, 18);
            this.label32.Text = "FTP server:";

            this.panel10.Controls.Add(this.radioButtonFTPEnable);
            this.panel10.Controls.Add(this.radioButtonFTPDisable);
            this.panel10.Location = new Point(160, 4);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(300, 26);

            this.radioButtonFTPEnable.Location = new Point(0, 3);
            this.radioButtonFTPEnable.Name = "radioButtonFTPEnable";
            this.radioButtonFTPEnable.Size = new Size(100, 20);
            this.radioButtonFTPEnable.Text = "Enable";

            this.radioButtonFTPDisable.Location = new Point(110, 3);
            this.radioButtonFTPDisable.Name = "radioButtonFTPDisable";
            this.radioButtonFTPDisable.Size = new Size(100, 20);
            this.radioButtonFTPDisable.Text = "Disable";
            this.radioButtonFTPDisable.CheckedChanged += new System.EventHandler(this.radioButtonFTPDisable_CheckedChanged);

            this.label33.Location = new Point(8, 40);
            this.label33.Name = "label33";
            this.label33.Size = new Size(150, 18);
            this.label33.Text = "Anonymous login:";

            this.panel11.Controls.Add(this.radioButtonAllow);
            this.panel11.Controls.Add(this.radioButtonUnallow);
            this.panel11.Location = new Point(160, 34);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(300, 26);

            this.radioButtonAllow.Location = new Point(0, 3);
            this.radioButtonAllow.Name = "radioButtonAllow";
            this.radioButtonAllow.Size = new Size(100, 20);
            this.radioButtonAllow.Text = "Allow";

            this.radioButtonUnallow.Location = new Point(110, 3);
            this.radioButtonUnallow.Name = "radioButtonUnallow";
            this.radioButtonUnallow.Size = new Size(100, 20);
            this.radioButtonUnallow.Text = "Deny";
            this.radioButtonUnallow.CheckedChanged += new System.EventHandler(this.radioButtonUnallow_CheckedChanged);

            this.label31.Location = new Point(8, 70);
            this.label31.Name = "label31";
            this.label31.Size = new Size(150, 18);
            this.label31.Text = "Anonymous upload:";

            this.panel8.Controls.Add(this.radioButtonAllowUpload);
            this.panel8.Controls.Add(this.radioButtonUnAllowUpload);
            this.panel8.Location = new Point(160, 64);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(300, 26);

            this.radioButtonAllowUpload.Location = new Point(0, 3);
            this.radioButtonAllowUpload.Name = "radioButtonAllowUpload";
            this.radioButtonAllowUpload.Size = new Size(100, 20);
            this.radioButtonAllowUpload.Text = "Allow";

            this.radioButtonUnAllowUpload.Location = new Point(110, 3);
            this.radioButtonUnAllowUpload.Name = "radioButtonUnAllowUpload";
            this.radioButtonUnAllowUpload.Size = new Size(100, 20);
            this.radioButtonUnAllowUpload.Text = "Deny";
            this.radioButtonUnAllowUpload.CheckedChanged += new System.EventHandler(this.radioButtonUnAllowUpload_CheckedChanged);

            this.label34.Location = new Point(8, 100);
            this.label34.Name = "label34";
            this.label34.Size = new Size(150, 18);
            this.label34.Text = "Default directory:";

            this.textBoxFTP.Location = new Point(160, 98);
            this.textBoxFTP.Name = "textBoxFTP";
            this.textBoxFTP.Size = new Size(250, 20);

            this.btnFtpPath.Location = new Point(415, 96);
            this.btnFtpPath.Name = "btnFtpPath";
            this.btnFtpPath.Size = new Size(40, 24);
            this.btnFtpPath.Text = "...";
            this.btnFtpPath.Click += new System.EventHandler(this.btnFtpPath_Click);

            this.btnFTP.Location = new Point(460, 96);
            this.btnFTP.Name = "btnFTP";
            this.btnFTP.Size = new Size(60, 24);
            this.btnFTP.Text = "Set";
            this.btnFTP.Click += new System.EventHandler(this.btnFTP_Click);

            this.textBox5.Location = new Point(8, 130);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(512, 20);
            this.textBox5.Text = "The FTP settings take effect after saving the registry and rebooting.";
            this.textBox5.ReadOnly = true;

            this.label37.Location = new Point(8, 10);
            this.label37.Name = "label37";
            this.label37.Size = new Size(90, 18);
            this.label37.Text = "User name:";

            this.txtFTPUsername.Location = new Point(100, 8);
            this.txtFTPUsername.Name = "txtFTPUsername";
            this.txtFTPUsername.Size = new Size(150, 20);

            this.label35.Location = new Point(8, 36);
            this.label35.Name = "label35";
            this.label35.Size = new Size(90, 18);
            this.label35.Text = "Password:";

            this.txtFTPPassword.Location = new Point(100, 34);
            this.txtFTPPassword.Name = "txtFTPPassword";
            this.txtFTPPassword.Size = new Size(150, 20);
            this.txtFTPPassword.PasswordChar = '*';

            this.btnFTPLogin_Add.Location = new Point(260, 6);
            this.btnFTPLogin_Add.Name = "btnFTPLogin_Add";
            this.btnFTPLogin_Add.Size = new Size(70, 24);
            this.btnFTPLogin_Add.Text = "Add";
            this.btnFTPLogin_Add.Click += new System.EventHandler(this.btnFTPLogin_Add_Click_1);

            this.btnFTPLogin_Del.Location = new Point(260, 32);
            this.btnFTPLogin_Del.Name = "btnFTPLogin_Del";
            this.btnFTPLogin_Del.Size = new Size(70, 24);
            this.btnFTPLogin_Del.Text = "Delete";
            this.btnFTPLogin_Del.Click += new System.EventHandler(this.btnFTPLogin_Del_Click_1);

            this.btnFTPLoginSet.Location = new Point(340, 6);
            this.btnFTPLoginSet.Name = "btnFTPLoginSet";
            this.btnFTPLoginSet.Size = new Size(70, 24);
            this.btnFTPLoginSet.Text = "Set";
            this.btnFTPLoginSet.Click += new System.EventHandler(this.btnFTPLoginSet_Click_1);

            this.listViewFTP.Columns.Add(this.CHUsername);
            this.listViewFTP.Columns.Add(this.CHPassword);
            this.listViewFTP.Location = new Point(8, 64);
            this.listViewFTP.Name = "listViewFTP";
            this.listViewFTP.Size = new Size(400, 200);
            this.listViewFTP.View = View.Details;
            this.listViewFTP.FullRowSelect = true;
            this.listViewFTP.HideSelection = false;
            this.listViewFTP.SelectedIndexChanged += new System.EventHandler(this.listViewFTP_SelectedIndexChanged_1);

            this.CHUsername.Text = "User name";
            this.CHUsername.Width = 200;

            this.CHPassword.Text = "Password";
            this.CHPassword.Width = 150;

            this.pictureBox4.Location = new Point(8, 8);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(48, 48);

            this.label46.Location = new Point(64, 20);
            this.label46.Name = "label46";
            this.label46.Size = new Size(300, 18);
            this.label46.Text = "Share file system settings";

            this.butFileServerSetting.Location = new Point(64, 44);
            this.butFileServerSetting.Name = "butFileServerSetting";
            this.butFileServerSetting.Size = new Size(180, 26);
            this.butFileServerSetting.Text = "File Server Settings";
            this.butFileServerSetting.Click += new System.EventHandler(this.butFileServerSetting_Click);

            this.label30.Location = new Point(8, 8);
            this.label30.Name = "label30";
            this.label30.Size = new Size(110, 18);
            this.label30.Text = "Model:";

            this.textBoxMtype.Location = new Point(120, 6);
            this.textBoxMtype.Name = "textBoxMtype";
            this.textBoxMtype.Size = new Size(250, 20);
            this.textBoxMtype.ReadOnly = true;

            this.labelSN.Location = new Point(8, 32);
            this.labelSN.Name = "labelSN";
            this.labelSN.Size = new Size(110, 18);
            this.labelSN.Text = "Serial number:";

            this.textBoxSN.Location = new Point(120, 30);
            this.textBoxSN.Name = "textBoxSN";
            this.textBoxSN.Size = new Size(250, 20);
            this.textBoxSN.ReadOnly = true;

            this.labelOSVer.Location = new Point(8, 56);
            this.labelOSVer.Name = "labelOSVer";
            this.labelOSVer.Size = new Size(110, 18);
            this.labelOSVer.Text = "OS version:";

            this.textBoxOSVer.Location = new Point(120, 54);
            this.textBoxOSVer.Name = "textBoxOSVer";
            this.textBoxOSVer.Size = new Size(250, 20);
            this.textBoxOSVer.ReadOnly = true;

            this.label5.Location = new Point(8, 80);
            this.label5.Name = "label5";
            this.label5.Size = new Size(110, 18);
            this.label5.Text = "Eboot version:";

            this.textBoxEbootVersion.Location = new Point(120, 78);
            this.textBoxEbootVersion.Name = "textBoxEbootVersion";
            this.textBoxEbootVersion.Size = new Size(250, 20);
            this.textBoxEbootVersion.ReadOnly = true;

            this.labelWinSDK.Location = new Point(8, 104);
            this.labelWinSDK.Name = "labelWinSDK";
            this.labelWinSDK.Size = new Size(110, 18);
            this.labelWinSDK.Text = "SDK version:";

            this.textBoxWinSDK.Location = new Point(120, 102);
            this.textBoxWinSDK.Name = "textBoxWinSDK";
            this.textBoxWinSDK.Size = new Size(250, 20);
            this.textBoxWinSDK.ReadOnly = true;

            this.labelWinpacNet.Location = new Point(8, 128);
            this.labelWinpacNet.Name = "labelWinpacNet";
            this.labelWinpacNet.Size = new Size(110, 18);
            this.labelWinpacNet.Text = "WinPacNet version:";

            this.textBoxWinpacNet.Location = new Point(120, 126);
            this.textBoxWinpacNet.Name = "textBoxWinpacNet";
            this.textBoxWinpacNet.Size = new Size(250, 20);
            this.textBoxWinpacNet.ReadOnly = true;

            this.labelDotNet.Location = new Point(8, 152);
            this.labelDotNet.Name = "labelDotNet";
            this.labelDotNet.Size = new Size(110, 18);
            this.labelDotNet.Text = ".NET CF version:";

            this.textBoxDotNet.Location = new Point(120, 150);
            this.textBoxDotNet.Name = "textBoxDotNet";
            this.textBoxDotNet.Size = new Size(250, 20);
            this.textBoxDotNet.ReadOnly = true;

            this.labelSQL.Location = new Point(8, 176);
            this.labelSQL.Name = "labelSQL";
            this.labelSQL.Size = new Size(110, 18);
            this.labelSQL.Text = "SQL CE version:";

            this.textBoxSQL.Location = new Point(120, 174);
            this.textBoxSQL.Name = "textBoxSQL";
            this.textBoxSQL.Size = new Size(250, 20);
            this.textBoxSQL.ReadOnly = true;

            this.labelCPUVersion.Location = new Point(8, 200);
            this.labelCPUVersion.Name = "labelCPUVersion";
            this.labelCPUVersion.Size = new Size(110, 18);
            this.labelCPUVersion.Text = "CPU version:";

            this.textBoxCPU.Location = new Point(120, 198);
            this.textBoxCPU.Name = "textBoxCPU";
            this.textBoxCPU.Size = new Size(250, 20);
            this.textBoxCPU.ReadOnly = true;

            this.labelBackplaneVersion.Location = new Point(8, 224);
            this.labelBackplaneVersion.Name = "labelBackplaneVersion";
            this.labelBackplaneVersion.Size = new Size(110, 18);
            this.labelBackplaneVersion.Text = "Backplane version:";

            this.textBoxBKVersion.Location = new Point(120, 222);
            this.textBoxBKVersion.Name = "textBoxBKVersion";
            this.textBoxBKVersion.Size = new Size(250, 20);
            this.textBoxBKVersion.ReadOnly = true;

            this.labelDate.Location = new Point(8, 248);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new Size(110, 18);
            this.labelDate.Text = "Last saved:";

            this.textBoxLastSaveDate.Location = new Point(120, 246);
            this.textBoxLastSaveDate.Name = "textBoxLastSaveDate";
            this.textBoxLastSaveDate.Size = new Size(250, 20);
            this.textBoxLastSaveDate.ReadOnly = true;

            this.labelFlashType.Location = new Point(8, 272);
            this.labelFlashType.Name = "labelFlashType";
            this.labelFlashType.Size = new Size(110, 18);
            this.labelFlashType.Text = "Data flash:";

            this.textBoxFlashType.Location = new Point(120, 270);
            this.textBoxFlashType.Name = "textBoxFlashType";
            this.textBoxFlashType.Size = new Size(250, 20);
            this.textBoxFlashType.ReadOnly = true;

            this.labelFlashTypeOS.Location = new Point(8, 296);
            this.labelFlashTypeOS.Name = "labelFlashTypeOS";
            this.labelFlashTypeOS.Size = new Size(110, 18);
            this.labelFlashTypeOS.Text = "OS flash:";

            this.textBoxFlashTypeOS.Location = new Point(120, 294);
            this.textBoxFlashTypeOS.Name = "textBoxFlashTypeOS";
            this.textBoxFlashTypeOS.Size = new Size(250, 20);
            this.textBoxFlashTypeOS.ReadOnly = true;

            this.labelS0.Location = new Point(385, 8);
            this.labelS0.Name = "labelS0";
            this.labelS0.Size = new Size(50, 18);
            this.labelS0.Text = "Slot 0:";

            this.textBoxS0.Location = new Point(440, 6);
            this.textBoxS0.Name = "textBoxS0";
            this.textBoxS0.Size = new Size(180, 20);
            this.textBoxS0.ReadOnly = true;

            this.labelS1.Location = new Point(385, 32);
            this.labelS1.Name = "labelS1";
            this.labelS1.Size = new Size(50, 18);
            this.labelS1.Text = "Slot 1:";

            this.textBoxS1.Location = new Point(440, 30);
            this.textBoxS1.Name = "textBoxS1";
            this.textBoxS1.Size = new Size(180, 20);
            this.textBoxS1.ReadOnly = true;

            this.labelS2.Location = new Point(385, 56);
            this.labelS2.Name = "labelS2";
            this.labelS2.Size = new Size(50, 18);
            this.labelS2.Text = "Slot 2:";

            this.textBoxS2.Location = new Point(440, 54);
            this.textBoxS2.Name = "textBoxS2";
            this.textBoxS2.Size = new Size(180, 20);
            this.textBoxS2.ReadOnly = true;

            this.labelS3.Location = new Point(385, 80);
            this.labelS3.Name = "labelS3";
            this.labelS3.Size = new Size(50, 18);
            this.labelS3.Text = "Slot 3:";

            this.textBoxS3.Location = new Point(440, 78);
            this.textBoxS3.Name = "textBoxS3";
            this.textBoxS3.Size = new Size(180, 20);
            this.textBoxS3.ReadOnly = true;

            this.labelS4.Location = new Point(385, 104);
            this.labelS4.Name = "labelS4";
            this.labelS4.Size = new Size(50, 18);
            this.labelS4.Text = "Slot 4:";

            this.textBoxS4.Location = new Point(440, 102);
            this.textBoxS4.Name = "textBoxS4";
            this.textBoxS4.Size = new Size(180, 20);
            this.textBoxS4.ReadOnly = true;

            this.labelS5.Location = new Point(385, 128);
            this.labelS5.Name = "labelS5";
            this.labelS5.Size = new Size(50, 18);
            this.labelS5.Text = "Slot 5:";

            this.textBoxS5.Location = new Point(440, 126);
            this.textBoxS5.Name = "textBoxS5";
            this.textBoxS5.Size = new Size(180, 20);
            this.textBoxS5.ReadOnly = true;

            this.labelS6.Location = new Point(385, 152);
            this.labelS6.Name = "labelS6";
            this.labelS6.Size = new Size(50, 18);
            this.labelS6.Text = "Slot 6:";

            this.textBoxS6.Location = new Point(440, 150);
            this.textBoxS6.Name = "textBoxS6";
            this.textBoxS6.Size = new Size(180, 20);
            this.textBoxS6.ReadOnly = true;

            this.labelS7.Location = new Point(385, 176);
            this.labelS7.Name = "labelS7";
            this.labelS7.Size = new Size(50, 18);
            this.labelS7.Text = "Slot 7:";

            this.textBoxS7.Location = new Point(440, 174);
            this.textBoxS7.Name = "textBoxS7";
            this.textBoxS7.Size = new Size(180, 20);
            this.textBoxS7.ReadOnly = true;

            this.lbl87Knotscan.Location = new Point(440, 200);
            this.lbl87Knotscan.Name = "lbl87Knotscan";
            this.lbl87Knotscan.Size = new Size(180, 18);
            this.lbl87Knotscan.Text = "Scanning I-87K modules...";
            this.lbl87Knotscan.Visible = false;

            this.labelAE.Location = new Point(8, 6);
            this.labelAE.Name = "labelAE";
            this.labelAE.Size = new Size(300, 18);
            this.labelAE.Text = "Programs started at boot:";

            this.labelProgram1.Location = new Point(8, 32);
            this.labelProgram1.Name = "labelProgram1";
            this.labelProgram1.Size = new Size(80, 18);
            this.labelProgram1.Text = "Program 1:";

            this.textBoxPro1.Location = new Point(90, 30);
            this.textBoxPro1.Name = "textBoxPro1";
            this.textBoxPro1.Size = new Size(420, 20);

            this.buttonBro1.Location = new Point(515, 28);
            this.buttonBro1.Name = "buttonBro1";
            this.buttonBro1.Size = new Size(40, 24);
            this.buttonBro1.Text = "...";
            this.buttonBro1.Click += new System.EventHandler(this.buttonBro1_Click);

            this.labelProgram2.Location = new Point(8, 60);
            this.labelProgram2.Name = "labelProgram2";
            this.labelProgram2.Size = new Size(80, 18);
            this.labelProgram2.Text = "Program 2:";

            this.textBoxPro2.Location = new Point(90, 58);
            this.textBoxPro2.Name = "textBoxPro2";
            this.textBoxPro2.Size = new Size(420, 20);

            this.buttonBro2.Location = new Point(515, 56);
            this.buttonBro2.Name = "buttonBro2";
            this.buttonBro2.Size = new Size(40, 24);
            this.buttonBro2.Text = "...";
            this.buttonBro2.Click += new System.EventHandler(this.buttonBro2_Click);

            this.labelProgram3.Location = new Point(8, 88);
            this.labelProgram3.Name = "labelProgram3";
            this.labelProgram3.Size = new Size(80, 18);
            this.labelProgram3.Text = "Program 3:";

            this.textBoxPro3.Location = new Point(90, 86);
            this.textBoxPro3.Name = "textBoxPro3";
            this.textBoxPro3.Size = new Size(420, 20);

            this.buttonBro3.Location = new Point(515, 84);
            this.buttonBro3.Name = "buttonBro3";
            this.buttonBro3.Size = new Size(40, 24);
            this.buttonBro3.Text = "...";
            this.buttonBro3.Click += new System.EventHandler(this.buttonBro3_Click);

            this.labelProgram4.Location = new Point(8, 116);
            this.labelProgram4.Name = "labelProgram4";
            this.labelProgram4.Size = new Size(80, 18);
            this.labelProgram4.Text = "Program 4:";

            this.textBoxPro4.Location = new Point(90, 114);
            this.textBoxPro4.Name = "textBoxPro4";
            this.textBoxPro4.Size = new Size(420, 20);

            this.buttonBro4.Location = new Point(515, 112);
            this.buttonBro4.Name = "buttonBro4";
            this.buttonBro4.Size = new Size(40, 24);
            this.buttonBro4.Text = "...";
            this.buttonBro4.Click += new System.EventHandler(this.buttonBro4_Click);

            this.labelProgram5.Location = new Point(8, 144);
            this.labelProgram5.Name = "labelProgram5";
            this.labelProgram5.Size = new Size(80, 18);
            this.labelProgram5.Text = "Program 5:";

            this.textBoxPro5.Location = new Point(90, 142);
            this.textBoxPro5.Name = "textBoxPro5";
            this.textBoxPro5.Size = new Size(420, 20);

            this.buttonBro5.Location = new Point(515, 140);
            this.buttonBro5.Name = "buttonBro5";
            this.buttonBro5.Size = new Size(40, 24);
            this.buttonBro5.Text = "...";
            this.buttonBro5.Click += new System.EventHandler(this.buttonBro5_Click);

            this.labelProgram6.Location = new Point(8, 172);
            this.labelProgram6.Name = "labelProgram6";
            this.labelProgram6.Size = new Size(80, 18);
            this.labelProgram6.Text = "Program 6:";

            this.textBoxPro6.Location = new Point(90, 170);
            this.textBoxPro6.Name = "textBoxPro6";
            this.textBoxPro6.Size = new Size(420, 20);

            this.buttonBro6.Location = new Point(515, 168);
            this.buttonBro6.Name = "buttonBro6";
            this.buttonBro6.Size = new Size(40, 24);
            this.buttonBro6.Text = "...";
            this.buttonBro6.Click += new System.EventHandler(this.buttonBro6_Click);

            this.labelProgram7.Location = new Point(8, 200);
            this.labelProgram7.Name = "labelProgram7";
            this.labelProgram7.Size = new Size(80, 18);
            this.labelProgram7.Text = "Program 7:";

            this.textBoxPro7.Location = new Point(90, 198);
            this.textBoxPro7.Name = "textBoxPro7";
            this.textBoxPro7.Size = new Size(420, 20);

            this.buttonBro7.Location = new Point(515, 196);
            this.buttonBro7.Name = "buttonBro7";
            this.buttonBro7.Size = new Size(40, 24);
            this.buttonBro7.Text = "...";
            this.buttonBro7.Click += new System.EventHandler(this.buttonBro7_Click);

            this.labelProgram8.Location = new Point(8, 228);
            this.labelProgram8.Name = "labelProgram8";
            this.labelProgram8.Size = new Size(80, 18);
            this.labelProgram8.Text = "Program 8:";

            this.textBoxPro8.Location = new Point(90, 226);
            this.textBoxPro8.Name = "textBoxPro8";
            this.textBoxPro8.Size = new Size(420, 20);

            this.buttonBro8.Location = new Point(515, 224);
            this.buttonBro8.Name = "buttonBro8";
            this.buttonBro8.Size = new Size(40, 24);
            this.buttonBro8.Text = "...";
            this.buttonBro8.Click += new System.EventHandler(this.buttonBro8_Click);

            this.labelProgram9.Location = new Point(8, 256);
            this.labelProgram9.Name = "labelProgram9";
            this.labelProgram9.Size = new Size(80, 18);
            this.labelProgram9.Text = "Program 9:";

            this.textBoxPro9.Location = new Point(90, 254);
            this.textBoxPro9.Name = "textBoxPro9";
            this.textBoxPro9.Size = new Size(420, 20);

            this.buttonBro9.Location = new Point(515, 252);
            this.buttonBro9.Name = "buttonBro9";
            this.buttonBro9.Size = new Size(40, 24);
            this.buttonBro9.Text = "...";
            this.buttonBro9.Click += new System.EventHandler(this.buttonBro9_Click);

            this.labelProgram10.Location = new Point(8, 284);
            this.labelProgram10.Name = "labelProgram10";
            this.labelProgram10.Size = new Size(80, 18);
            this.labelProgram10.Text = "Program 10:";

            this.textBoxPro10.Location = new Point(90, 282);
            this.textBoxPro10.Name = "textBoxPro10";
            this.textBoxPro10.Size = new Size(420, 20);

            this.buttonBro10.Location = new Point(515, 280);
            this.buttonBro10.Name = "buttonBro10";
            this.buttonBro10.Size = new Size(40, 24);
            this.buttonBro10.Text = "...";
            this.buttonBro10.Click += new System.EventHandler(this.buttonBro10_Click);

            this.buttonSaveSet.Location = new Point(90, 312);
            this.buttonSaveSet.Name = "buttonSaveSet";
            this.buttonSaveSet.Size = new Size(80, 26);
            this.buttonSaveSet.Text = "Set";
            this.buttonSaveSet.Click += new System.EventHandler(this.buttonSaveSet_Click);

            this.panel9.Controls.Add(this.label14);
            this.panel9.Location = new Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(632, 24);

            this.label14.Location = new Point(8, 3);
            this.label14.Name = "label14";
            this.label14.Size = new Size(400, 18);
            this.label14.Text = "Multi-serial port COM mapping";

            this.label27.Location = new Point(8, 28);
            this.label27.Name = "label27";
            this.label27.Size = new Size(190, 18);
            this.label27.Text = "Slot module";

            this.label23.Location = new Point(290, 28);
            this.label23.Name = "label23";
            this.label23.Size = new Size(200, 18);
            this.label23.Text = "Port mapping";

            this.lblSlot0.Location = new Point(8, 52);
            this.lblSlot0.Name = "lblSlot0";
            this.lblSlot0.Size = new Size(50, 18);
            this.lblSlot0.Text = "Slot 0:";

            this.txtbS0PName.Location = new Point(60, 50);
            this.txtbS0PName.Name = "txtbS0PName";
            this.txtbS0PName.Size = new Size(140, 20);
            this.txtbS0PName.ReadOnly = true;

            this.lblPmatch_S0.Location = new Point(205, 52);
            this.lblPmatch_S0.Name = "lblPmatch_S0";
            this.lblPmatch_S0.Size = new Size(80, 18);
            this.lblPmatch_S0.Text = "Mismatch";
            this.lblPmatch_S0.ForeColor = Color.Red;
            this.lblPmatch_S0.Visible = false;

            this.lblSlot1.Location = new Point(8, 78);
            this.lblSlot1.Name = "lblSlot1";
            this.lblSlot1.Size = new Size(50, 18);
            this.lblSlot1.Text = "Slot 1:";

            this.txtbS1PName.Location = new Point(60, 76);
            this.txtbS1PName.Name = "txtbS1PName";
            this.txtbS1PName.Size = new Size(140, 20);
            this.txtbS1PName.ReadOnly = true;

            this.lblPmatch_S1.Location = new Point(205, 78);
            this.lblPmatch_S1.Name = "lblPmatch_S1";
            this.lblPmatch_S1.Size = new Size(80, 18);
            this.lblPmatch_S1.Text = "Mismatch";
            this.lblPmatch_S1.ForeColor = Color.Red;
            this.lblPmatch_S1.Visible = false;

            this.lblSlot2.Location = new Point(8, 104);
            this.lblSlot2.Name = "lblSlot2";
            this.lblSlot2.Size = new Size(50, 18);
            this.lblSlot2.Text = "Slot 2:";

            this.txtbS2PName.Location = new Point(60, 102);
            this.txtbS2PName.Name = "txtbS2PName";
            this.txtbS2PName.Size = new Size(140, 20);
            this.txtbS2PName.ReadOnly = true;

            this.lblPmatch_S2.Location = new Point(205, 104);
            this.lblPmatch_S2.Name = "lblPmatch_S2";
            this.lblPmatch_S2.Size = new Size(80, 18);
            this.lblPmatch_S2.Text = "Mismatch";
            this.lblPmatch_S2.ForeColor = Color.Red;
            this.lblPmatch_S2.Visible = false;

            this.lblSlot3.Location = new Point(8, 130);
            this.lblSlot3.Name = "lblSlot3";
            this.lblSlot3.Size = new Size(50, 18);
            this.lblSlot3.Text = "Slot 3:";

            this.txtbS3PName.Location = new Point(60, 128);
            this.txtbS3PName.Name = "txtbS3PName";
            this.txtbS3PName.Size = new Size(140, 20);
            this.txtbS3PName.ReadOnly = true;

            this.lblPmatch_S3.Location = new Point(205, 130);
            this.lblPmatch_S3.Name = "lblPmatch_S3";
            this.lblPmatch_S3.Size = new Size(80, 18);
            this.lblPmatch_S3.Text = "Mismatch";
            this.lblPmatch_S3.ForeColor = Color.Red;
            this.lblPmatch_S3.Visible = false;

            this.lblSlot4.Location = new Point(8, 156);
            this.lblSlot4.Name = "lblSlot4";
            this.lblSlot4.Size = new Size(50, 18);
            this.lblSlot4.Text = "Slot 4:";

            this.txtbS4PName.Location = new Point(60, 154);
            this.txtbS4PName.Name = "txtbS4PName";
            this.txtbS4PName.Size = new Size(140, 20);
            this.txtbS4PName.ReadOnly = true;

            this.lblPmatch_S4.Location = new Point(205, 156);
            this.lblPmatch_S4.Name = "lblPmatch_S4";
            this.lblPmatch_S4.Size = new Size(80, 18);
            this.lblPmatch_S4.Text = "Mismatch";
            this.lblPmatch_S4.ForeColor = Color.Red;
            this.lblPmatch_S4.Visible = false;

            this.lblSlot5.Location = new Point(8, 182);
            this.lblSlot5.Name = "lblSlot5";
            this.lblSlot5.Size = new Size(50, 18);
            this.lblSlot5.Text = "Slot 5:";

            this.txtbS5PName.Location = new Point(60, 180);
            this.txtbS5PName.Name = "txtbS5PName";
            this.txtbS5PName.Size = new Size(140, 20);
            this.txtbS5PName.ReadOnly = true;

            this.lblPmatch_S5.Location = new Point(205, 182);
            this.lblPmatch_S5.Name = "lblPmatch_S5";
            this.lblPmatch_S5.Size = new Size(80, 18);
            this.lblPmatch_S5.Text = "Mismatch";
            this.lblPmatch_S5.ForeColor = Color.Red;
            this.lblPmatch_S5.Visible = false;

            this.lblSlot6.Location = new Point(8, 208);
            this.lblSlot6.Name = "lblSlot6";
            this.lblSlot6.Size = new Size(50, 18);
            this.lblSlot6.Text = "Slot 6:";

            this.txtbS6PName.Location = new Point(60, 206);
            this.txtbS6PName.Name = "txtbS6PName";
            this.txtbS6PName.Size = new Size(140, 20);
            this.txtbS6PName.ReadOnly = true;

            this.lblPmatch_S6.Location = new Point(205, 208);
            this.lblPmatch_S6.Name = "lblPmatch_S6";
            this.lblPmatch_S6.Size = new Size(80, 18);
            this.lblPmatch_S6.Text = "Mismatch";
            this.lblPmatch_S6.ForeColor = Color.Red;
            this.lblPmatch_S6.Visible = false;

            this.lblSlot7.Location = new Point(8, 234);
            this.lblSlot7.Name = "lblSlot7";
            this.lblSlot7.Size = new Size(50, 18);
            this.lblSlot7.Text = "Slot 7:";

            this.txtbS7PName.Location = new Point(60, 232);
            this.txtbS7PName.Name = "txtbS7PName";
            this.txtbS7PName.Size = new Size(140, 20);
            this.txtbS7PName.ReadOnly = true;

            this.lblPmatch_S7.Location = new Point(205, 234);
            this.lblPmatch_S7.Name = "lblPmatch_S7";
            this.lblPmatch_S7.Size = new Size(80, 18);
            this.lblPmatch_S7.Text = "Mismatch";
            this.lblPmatch_S7.ForeColor = Color.Red;
            this.lblPmatch_S7.Visible = false;

            this.treeView1.Location = new Point(290, 50);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new Size(200, 206);

            this.checkNSA.Location = new Point(500, 50);
            this.checkNSA.Name = "checkNSA";
            this.checkNSA.Size = new Size(125, 20);
            this.checkNSA.Text = "MSA1... names";
            this.checkNSA.CheckedChanged += new System.EventHandler(this.checkNSA_CheckStateChanged_1);

            this.checkCOM.Location = new Point(500, 74);
            this.checkCOM.Name = "checkCOM";
            this.checkCOM.Size = new Size(125, 20);
            this.checkCOM.Text = "COM6... names";
            this.checkCOM.CheckedChanged += new System.EventHandler(this.checkCOM_CheckStateChanged_1);

            this.btnSlotScan.Location = new Point(500, 110);
            this.btnSlotScan.Name = "btnSlotScan";
            this.btnSlotScan.Size = new Size(100, 26);
            this.btnSlotScan.Text = "Scan";
            this.btnSlotScan.Click += new System.EventHandler(this.btnSlotScan_Click);

            this.btn_ComSaveReg.Location = new Point(500, 142);
            this.btn_ComSaveReg.Name = "btn_ComSaveReg";
            this.btn_ComSaveReg.Size = new Size(100, 26);
            this.btn_ComSaveReg.Text = "Save";
            this.btn_ComSaveReg.Click += new System.EventHandler(this.btn_ComSaveReg_Click);

            this.pictureBox1.Location = new Point(8, 268);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(16, 16);

            this.label24.Location = new Point(28, 268);
            this.label24.Name = "label24";
            this.label24.Size = new Size(150, 18);
            this.label24.Text = "Port driver loaded";

            this.picBport_Conn.Location = new Point(180, 268);
            this.picBport_Conn.Name = "picBport_Conn";
            this.picBport_Conn.Size = new Size(16, 16);

            this.label25.Location = new Point(200, 268);
            this.label25.Name = "label25";
            this.label25.Size = new Size(160, 18);
            this.label25.Text = "Port driver not loaded";

            this.label26.Location = new Point(8, 292);
            this.label26.Name = "label26";
            this.label26.Size = new Size(400, 18);
            this.label26.Text = "Mismatch: press Save to rebuild the port drivers.";

            this.textBox14.Location = new Point(8, 316);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new Size(482, 20);
            this.textBox14.Text = "The new port mapping takes effect after saving the registry and rebooting.";
            this.textBox14.ReadOnly = true;

            this.labelSRAM.Location = new Point(8, 6);
            this.labelSRAM.Name = "labelSRAM";
            this.labelSRAM.Size = new Size(400, 18);
            this.labelSRAM.Text = "Storage / program memory split";

            this.pictureBox3.Location = new Point(560, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(48, 48);

            this.labelStorageMem.Location = new Point(8, 30);
            this.labelStorageMem.Name = "labelStorageMem";
            this.labelStorageMem.Size = new Size(200, 18);
            this.labelStorageMem.Text = "Storage memory";

            this.labelAllocate1.Location = new Point(8, 52);
            this.labelAllocate1.Name = "labelAllocate1";
            this.labelAllocate1.Size = new Size(90, 18);
            this.labelAllocate1.Text = "Allocated:";

            this.labelAllocStor.Location = new Point(100, 52);
            this.labelAllocStor.Name = "labelAllocStor";
            this.labelAllocStor.Size = new Size(120, 18);

            this.labelUse1.Location = new Point(8, 74);
            this.labelUse1.Name = "labelUse1";
            this.labelUse1.Size = new Size(90, 18);
            this.labelUse1.Text = "In use:";

            this.labelUseStor.Location = new Point(100, 74);
            this.labelUseStor.Name = "labelUseStor";
            this.labelUseStor.Size = new Size(120, 18);

            this.labelProgramMem.Location = new Point(300, 30);
            this.labelProgramMem.Name = "labelProgramMem";
            this.labelProgramMem.Size = new Size(200, 18);
            this.labelProgramMem.Text = "Program memory";

            this.labelAllocate2.Location = new Point(300, 52);
            this.labelAllocate2.Name = "labelAllocate2";
            this.labelAllocate2.Size = new Size(90, 18);
            this.labelAllocate2.Text = "Allocated:";

            this.labelAllocPro.Location = new Point(392, 52);
            this.labelAllocPro.Name = "labelAllocPro";
            this.labelAllocPro.Size = new Size(120, 18);

            this.labelUse2.Location = new Point(300, 74);
            this.labelUse2.Name = "labelUse2";
            this.labelUse2.Size = new Size(90, 18);
            this.labelUse2.Text = "In use:";

            this.labelUsePro.Location = new Point(392, 74);
            this.labelUsePro.Name = "labelUsePro";
            this.labelUsePro.Size = new Size(120, 18);

            this.trackBar1.Location = new Point(8, 104);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new Size(600, 45);
            this.trackBar1.TickFrequency = 1024;
            this.trackBar1.LargeChange = 128;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);

            this.buttonSaveSRAMSize.Location = new Point(8, 160);
            this.buttonSaveSRAMSize.Name = "buttonSaveSRAMSize";
            this.buttonSaveSRAMSize.Size = new Size(80, 26);
            this.buttonSaveSRAMSize.Text = "Set";
            this.buttonSaveSRAMSize.Click += new System.EventHandler(this.buttonSaveSRAMSize_Click);

            this.label6.Location = new Point(8, 6);
            this.label6.Name = "label6";
            this.label6.Size = new Size(400, 18);
            this.label6.Text = "COM port index of the built-in serial ports:";

            this.panel5.Controls.Add(this.radioButtonBKCPNEW);
            this.panel5.Controls.Add(this.radioButtonBKCPOLD);
            this.panel5.Location = new Point(8, 30);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(400, 56);

            this.radioButtonBKCPNEW.Location = new Point(4, 4);
            this.radioButtonBKCPNEW.Name = "radioButtonBKCPNEW";
            this.radioButtonBKCPNEW.Size = new Size(380, 20);
            this.radioButtonBKCPNEW.Text = "New index (COM0, COM1, COM2)";

            this.radioButtonBKCPOLD.Location = new Point(4, 30);
            this.radioButtonBKCPOLD.Name = "radioButtonBKCPOLD";
            this.radioButtonBKCPOLD.Size = new Size(380, 20);
            this.radioButtonBKCPOLD.Text = "Backward compatible (COM1, COM2, COM5)";

            this.buttonBKCP.Location = new Point(8, 96);
            this.buttonBKCP.Name = "buttonBKCP";
            this.buttonBKCP.Size = new Size(80, 26);
            this.buttonBKCP.Text = "Set";
            this.buttonBKCP.Click += new System.EventHandler(this.buttonBKCP_Click);

            this.label7.Location = new Point(8, 134);
            this.label7.Name = "label7";
            this.label7.Size = new Size(400, 18);
            this.label7.Text = "Serial2 / Serial / SerialBP2";

            this.textBox1.Location = new Point(8, 156);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(400, 20);
            this.textBox1.Text = "New: 0 / 1 / 2    Backward compatible: 1 / 2 / 5";
            this.textBox1.ReadOnly = true;

            this.label38.Location = new Point(8, 6);
            this.label38.Name = "label38";
            this.label38.Size = new Size(400, 18);
            this.label38.Text = "Function keys: program to start";

            this.label40.Location = new Point(8, 32);
            this.label40.Name = "label40";
            this.label40.Size = new Size(30, 18);
            this.label40.Text = "F1:";

            this.chkF1_APPath.Location = new Point(40, 30);
            this.chkF1_APPath.Name = "chkF1_APPath";
            this.chkF1_APPath.Size = new Size(70, 20);
            this.chkF1_APPath.Text = "Enable";

            this.txtF1_APPath.Location = new Point(115, 30);
            this.txtF1_APPath.Name = "txtF1_APPath";
            this.txtF1_APPath.Size = new Size(380, 20);

            this.btnF1_APPath.Location = new Point(500, 28);
            this.btnF1_APPath.Name = "btnF1_APPath";
            this.btnF1_APPath.Size = new Size(40, 24);
            this.btnF1_APPath.Text = "...";
            this.btnF1_APPath.Click += new System.EventHandler(this.btnF1_APPath_Click_1);

            this.label41.Location = new Point(8, 60);
            this.label41.Name = "label41";
            this.label41.Size = new Size(30, 18);
            this.label41.Text = "F2:";

            this.chkF2_APPath.Location = new Point(40, 58);
            this.chkF2_APPath.Name = "chkF2_APPath";
            this.chkF2_APPath.Size = new Size(70, 20);
            this.chkF2_APPath.Text = "Enable";

            this.txtF2_APPath.Location = new Point(115, 58);
            this.txtF2_APPath.Name = "txtF2_APPath";
            this.txtF2_APPath.Size = new Size(380, 20);

            this.btnF2_APPath.Location = new Point(500, 56);
            this.btnF2_APPath.Name = "btnF2_APPath";
            this.btnF2_APPath.Size = new Size(40, 24);
            this.btnF2_APPath.Text = "...";
            this.btnF2_APPath.Click += new System.EventHandler(this.btnF2_APPath_Click_1);

            this.label42.Location = new Point(8, 88);
            this.label42.Name = "label42";
            this.label42.Size = new Size(30, 18);
            this.label42.Text = "F3:";

            this.chkF3_APPath.Location = new Point(40, 86);
            this.chkF3_APPath.Name = "chkF3_APPath";
            this.chkF3_APPath.Size = new Size(70, 20);
            this.chkF3_APPath.Text = "Enable";

            this.txtF3_APPath.Location = new Point(115, 86);
            this.txtF3_APPath.Name = "txtF3_APPath";
            this.txtF3_APPath.Size = new Size(380, 20);

            this.btnF3_APPath.Location = new Point(500, 84);
            this.btnF3_APPath.Name = "btnF3_APPath";
            this.btnF3_APPath.Size = new Size(40, 24);
            this.btnF3_APPath.Text = "...";
            this.btnF3_APPath.Click += new System.EventHandler(this.btnF3_APPath_Click_1);

            this.label43.Location = new Point(8, 116);
            this.label43.Name = "label43";
            this.label43.Size = new Size(30, 18);
            this.label43.Text = "F4:";

            this.chkF4_APPath.Location = new Point(40, 114);
            this.chkF4_APPath.Name = "chkF4_APPath";
            this.chkF4_APPath.Size = new Size(70, 20);
            this.chkF4_APPath.Text = "Enable";

            this.txtF4_APPath.Location = new Point(115, 114);
            this.txtF4_APPath.Name = "txtF4_APPath";
            this.txtF4_APPath.Size = new Size(380, 20);

            this.btnF4_APPath.Location = new Point(500, 112);
            this.btnF4_APPath.Name = "btnF4_APPath";
            this.btnF4_APPath.Size = new Size(40, 24);
            this.btnF4_APPath.Text = "...";
            this.btnF4_APPath.Click += new System.EventHandler(this.btnF4_APPath_Click_1);

            this.label44.Location = new Point(8, 144);
            this.label44.Name = "label44";
            this.label44.Size = new Size(30, 18);
            this.label44.Text = "F5:";

            this.chkF5_APPath.Location = new Point(40, 142);
            this.chkF5_APPath.Name = "chkF5_APPath";
            this.chkF5_APPath.Size = new Size(70, 20);
            this.chkF5_APPath.Text = "Enable";

            this.txtF5_APPath.Location = new Point(115, 142);
            this.txtF5_APPath.Name = "txtF5_APPath";
            this.txtF5_APPath.Size = new Size(380, 20);

            this.btnF5_APPath.Location = new Point(500, 140);
            this.btnF5_APPath.Name = "btnF5_APPath";
            this.btnF5_APPath.Size = new Size(40, 24);
            this.btnF5_APPath.Text = "...";
            this.btnF5_APPath.Click += new System.EventHandler(this.btnF5_APPath_Click_1);

            this.label45.Location = new Point(8, 172);
            this.label45.Name = "label45";
            this.label45.Size = new Size(30, 18);
            this.label45.Text = "F6:";

            this.chkF6_APPath.Location = new Point(40, 170);
            this.chkF6_APPath.Name = "chkF6_APPath";
            this.chkF6_APPath.Size = new Size(70, 20);
            this.chkF6_APPath.Text = "Enable";
            this.chkF6_APPath.CheckedChanged += new System.EventHandler(this.chkF6_APPath_CheckStateChanged_1);

            this.txtF6_APPath.Location = new Point(115, 170);
            this.txtF6_APPath.Name = "txtF6_APPath";
            this.txtF6_APPath.Size = new Size(380, 20);

            this.btnF6_APPath.Location = new Point(500, 168);
            this.btnF6_APPath.Name = "btnF6_APPath";
            this.btnF6_APPath.Size = new Size(40, 24);
            this.btnF6_APPath.Text = "...";
            this.btnF6_APPath.Click += new System.EventHandler(this.btnF6_APPath_Click_1);

            this.chkF6Backlight.Location = new Point(40, 198);
            this.chkF6Backlight.Name = "chkF6Backlight";
            this.chkF6Backlight.Size = new Size(250, 20);
            this.chkF6Backlight.Text = "Use F6 as the backlight key";
            this.chkF6Backlight.CheckedChanged += new System.EventHandler(this.chkF6Backlight_CheckStateChanged);

            this.btnKeySet.Location = new Point(115, 228);
            this.btnKeySet.Name = "btnKeySet";
            this.btnKeySet.Size = new Size(80, 26);
            this.btnKeySet.Text = "Set";
            this.btnKeySet.Click += new System.EventHandler(this.btnKeySet_Click_1);

            this.ClientSize = new Size(640, 456);
            this.Location = new Point(0, 0);
            this.StartPosition = FormStartPosition.Manual;
            this.Controls.Add(this.tabControl);
            this.Menu = this.mainMenu1;
            this.Name = "WINPACUtilityForm320";
            this.Text = "WinPAC Utility";
            this.Load += new System.EventHandler(this.WINPACUtilityForm_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.WINPACUtilityForm_Closing);
        }
    }
}
