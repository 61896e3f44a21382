/*
 * Builds a device-settings form that, on load, reads the controller's identity and version data
 * through native DLL calls and the WinPacNet WinPAC class, then adapts its title, tabs and display
 * options to that hardware. Control flows from the Load handler: the hardware ID string picks the
 * branding and which tab pages are removed, the CPU ID and slot count form the model text, and the
 * same ID chooses the resolution, colour-depth and refresh lists. Load then calls the readers for
 * runtime versions, saved settings, memory split, flash pairing, batteries and slots, and stores
 * the pairing result in bDataFlash_Paired for later use. The P/Invoke declarations give the rest
 * of the class access to flash checks, registry import, export and storage, memory allocation,
 * port I/O and user accounts.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Win32;
using System.Security.Principal;
using WinPacNet;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;

namespace WINPAC_270_Utility
{
    public partial class WINPACUtilityForm320 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Imported from the Windows CE core library; it takes a device handle returned by the OS.
        /// </summary>
        [DllImport("Coredll.Dll")]
        public extern static bool DeactivateDevice(System.IntPtr hDevice);


        /// <summary>
        /// Native helpers from the utility DLL; their int results are returned unchanged to the
        /// caller.
        /// </summary>
        [DllImport("WINPAC_Utility.dll")]
        public extern static int FlashDevice_type();
        [DllImport("WINPAC_Utility.dll")]
        public extern static int CheckMX29Flash_Boot();
        /// <summary>
        /// The bool selects whether the data-flash check runs in paired mode, the same kind of flag
        /// that bDataFlash_Paired records.
        /// </summary>
        [DllImport("WINPAC_Utility.dll")]
        public extern static int CheckMX29Flash_Data(bool pair);
        [DllImport("WINPAC_Utility.dll")]
        public extern static int ShowFlashtype();

        /// <summary>
        /// EntryPoint maps the managed name to the native export name, so the C# name can differ
        /// from the DLL symbol.
        /// </summary>
        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_alter_mermory_storage")]
        public extern static void SetSRAMValue(int PageSize);

        /// <summary>
        /// Declared unsafe because the RAM-used result is written through a raw uint pointer;
        /// callers must be compiled with unsafe code enabled and pass a pinned or stack address.
        /// </summary>
        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_get_program_info")]
        public unsafe extern static bool GetProgramInformation(uint PageSize, uint* pRamUsed);

        /// <summary>
        /// All five counters are passed by ref so the native side can write them back into the
        /// caller's variables.
        /// </summary>
        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_get_memory_info")]
        public extern static bool GetMemoryInfo(ref uint PageSize, ref uint TotPages, ref uint StoreUsed, ref uint RamUsed, ref uint StorePages);

        /// <summary>
        /// CharSet.Unicode marshals the name string as UTF-16 to match the native wide-character
        /// export.
        /// </summary>
        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_get_module_name", CharSet = CharSet.Unicode)]
        public extern static int pac_GetModuleName(Byte slot, string strName);

        /// <summary>
        /// Takes a file name; the bool reports whether the native import succeeded.
        /// </summary>
        [DllImport("WINPAC_Utility.dll")]
        public extern static bool _import_reg(string fn);

        /// <summary>
        /// root and subkey pick the registry branch to export.
        /// </summary>
        [DllImport("WINPAC_Utility.dll")]
        public extern static bool _export_reg(int root, string subkey);

        /// <summary>
        /// Both the dump and store calls take the flash-pairing flag, so they should be given the
        /// value read into bDataFlash_Paired.
        /// </summary>
        [DllImport("WINPAC_Utility.dll")]
        public extern static bool _dump_reg_to_file(bool bFlashPaired);

        [DllImport("WINPAC_Utility.dll")]
        public extern static bool _store_reg_to_flash(System.String FileName, bool bFlashPaired);

        /// <summary>
        /// Byte-wide read and write of a mapped I/O address through the SDK DLL, using the SDK's
        /// own export names.
        /// </summary>
        [DllImport("WinPacSDK.dll", EntryPoint = "_pac_inp")]
        public extern static Byte pac_inp(int map_addr);

        [DllImport("WinPacSDK.dll", EntryPoint = "_pac_outp")]
        public extern static void pac_outp(int map_addr, int val);

        /// <summary>
        /// Raw SDK import; the Load handler uses WinPAC.pac_GetSlotCount from the managed library
        /// instead.
        /// </summary>
        [DllImport("WinPacSDK.dll")]
        public extern static int pac_GetSlotCount();


        /// <summary>
        /// Load switches on this result: 0, 1 and 2 each select a memory size for the model text,
        /// and any other value gives "Unknow module".
        /// </summary>
        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_GetCPUID")]
        public extern static int _GetCPUID();
        /// <summary>
        /// Two entries, matching the two BatteryState calls (1 and 2) made during Load.
        /// </summary>
        private String[] strBatteryState = new string[2];

        /// <summary>
        /// Both build-date imports take a byte buffer and a Unicode string; Load passes null for
        /// the buffer and a 64-character string for the text.
        /// </summary>
        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_GetOSBuild_DATE_TIME", CharSet = CharSet.Unicode)]
        public extern static void _GetOSBuild_DATE_TIME(byte[] os_version, string wsos_version);

        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_GetEbootBuild_DATE_TIME", CharSet = CharSet.Unicode)]
        public extern static void _GetEbootBuild_DATE_TIME(byte[] eboot_version, string wseboot_version);

        /// <summary>
        /// CharSet.Auto with StringBuilder arguments lets the marshaller pass writable native
        /// strings in the platform's default character set.
        /// </summary>
        [DllImport("WINPAC_Utility.dll", CharSet = CharSet.Auto)]
        public extern static bool USRMGR_AddUser(StringBuilder username, StringBuilder password);

        [DllImport("WINPAC_Utility.dll", CharSet = CharSet.Auto)]
        public extern static bool USRMGR_DelUser(StringBuilder username);

        [DllImport("WINPAC_Utility.dll", EntryPoint = "pac_GetUtilitySDKVersion")]
        public extern static void _pac_GetUtilitySDKVersion(byte[] sdk_version);

        /// <summary>
        /// Wraps the native SDK-version call so callers receive a managed string instead of a raw
        /// buffer.
        /// </summary>
        public string pac_GetUtilitySDKVersion()
        {
            // A fixed 32-byte buffer is handed to the native side, which fills it before
            // WinPAC.WideString turns it into text.
            Byte[] data = new Byte[32];
            _pac_GetUtilitySDKVersion(data);
            return WinPAC.WideString(data);
        }

        /// <summary>
        /// Imported from advapi32; takes a root key handle and the name of the value to delete.
        /// </summary>
        [DllImport("advapi32.dll")]
        public extern static int RegDeleteValue(int hKey, string lpValueName);

        /// <summary>
        /// Fills lpFileName with a module's path; nSize must not exceed the builder's capacity.
        /// </summary>
        [DllImport("coredll.dll")]
        private static extern UInt32 GetModuleFileName(IntPtr hModule, System.Text.StringBuilder lpFileName, int nSize);

        /// <summary>
        /// Clears the HotPlug registry key before restarting the device.
        /// </summary>
        public void ReBoot()
        {
            // The key is deleted before the reboot call so the removal is already done when the
            // device restarts.
            WinPAC.pac_RegDeleteKey("HKEY_LOCAL_MACHINE\\LANNOTRA\\HotPlug");
            WinPAC.pac_Reboot();
        }

        /// <summary>
        /// Account limit and user/password length; both are passed to the FTPConfig constructor
        /// below.
        /// </summary>
        private const int FTPAccountLimit_no = 5;
        private const int User_PWD_len = 20;
        private const int EEPROMAddr_Base = 0x00020000;
        /// <summary>
        /// Computed at compile time from the base: 0x00020000 + 0x3901 = 0x00023901.
        /// </summary>
        private const UInt32 FTP_START_ADDR = EEPROMAddr_Base + 0x3901;

        public Regex ipAddressPattern = new Regex(
   @"\b(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\." +
   @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\." +
   @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\." +
   @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\b");

        private bool PortDriverEnable;

        #region RegPort_subPath
        /// <summary>
        /// Registry sub-path used for port-driver settings.
        /// </summary>
        private string RegPort_subPath = "Drivers\\BuiltOut";
        #endregion

        /// <summary>
        /// Eight flags, the same count as the lblPmatch_S0 to lblPmatch_S7 labels.
        /// </summary>
        public bool[] PMismatch_Flash = new bool[8];
        /// <summary>
        /// Set during Load from GetDataFlashPaired.
        /// </summary>
        public bool bDataFlash_Paired;

        #region Reg8135_subPath
        /// <summary>
        /// Registry sub-path for the 8135 network settings.
        /// </summary>
        private string Reg8135_subPath = "Comm\\8135";
        #endregion
        #region AutoRunCEPath
        /// <summary>
        /// Full registry path with a trailing backslash, so a value name can be appended directly,
        /// as in AutoRunCEPath + "USBdevice".
        /// </summary>
        public const string AutoRunCEPath = "HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\";
        #endregion

        uint FTPFlag;
        uint FTPAllow;
        /// <summary>
        /// Created with the account limit (5) and the user/password length (20) defined above.
        /// </summary>
        private WINPACUtilityForm320.FTPConfig ftpconfig = new WINPACUtilityForm320.FTPConfig(FTPAccountLimit_no, User_PWD_len);
        /// <summary>
        /// Starts at -1, which is outside any valid list index.
        /// </summary>
        private int FTPAccountIdx = -1;
        private bool bRemoveItem;

        /// <summary>
        /// Only builds the controls; all device reads happen later in the Load handler.
        /// </summary>
        public WINPACUtilityForm320()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Windows 表單設計工具產生的程式碼
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MenuItem menuFile;
        private System.Windows.Forms.MenuItem menuExit;
        private System.Windows.Forms.MenuItem menuHelp;
        private System.Windows.Forms.MenuItem menuAbout;
        private System.Windows.Forms.MenuItem menuSave;
        private System.Windows.Forms.MenuItem menuSaveAndReboot;
        private System.Windows.Forms.MenuItem menuWithoutSave;
        private System.Windows.Forms.MenuItem menuReSystemDefault;
        private System.Windows.Forms.MenuItem menuItemDefaultSettings;
        private System.Windows.Forms.MenuItem menuItemCfg;
        private System.Windows.Forms.MenuItem menuItemImReg;
        private System.Windows.Forms.MenuItem menuItemExReg;
        private System.Windows.Forms.MenuItem menuItemStoreReg;
        private System.Windows.Forms.MenuItem menuItemDumpReg;
        private System.Windows.Forms.MenuItem menuItemReleaseNotes;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timerBattery1;
        private System.Windows.Forms.Timer timerPMismatch;
        private System.Windows.Forms.Timer timer87KnotScan;
        private OpenFileDialog openFileDialog1;
        private PictureBox pictureBox2;
        private TabPage tabKey;
        private TabPage tabPageBKCP;
        private Label label7;
        private TextBox textBox1;
        private Panel panel5;
        private RadioButton radioButtonBKCPNEW;
        private RadioButton radioButtonBKCPOLD;
        private Label label6;
        private Button buttonBKCP;
        private TabPage tabConfigSet;
        private PictureBox pictureBox3;
        private Button buttonSaveSRAMSize;
        private Label labelUsePro;
        private Label labelUseStor;
        private Label labelAllocPro;
        private Label labelAllocStor;
        private Label labelUse2;
        private Label labelUse1;
        private Label labelAllocate2;
        private Label labelAllocate1;
        private Label labelSRAM;
        private TrackBar trackBar1;
        private Label labelStorageMem;
        private Label labelProgramMem;
        private TabPage tabSlotSerial;
        private ColumnHeader CHUsername;
        private ColumnHeader CHPassword;
        private Label lblPmatch_S7;
        private Label lblPmatch_S6;
        private Label lblPmatch_S5;
        private Label lblPmatch_S4;
        private Label lblPmatch_S3;
        private Label lblSlot3;
        private Label lblSlot4;
        private Label lblSlot5;
        private Label lblSlot6;
        private TextBox txtbS7PName;
        private TextBox txtbS6PName;
        private TextBox txtbS3PName;
        private TextBox txtbS5PName;
        private TextBox txtbS4PName;
        private Panel panel9;
        private Label label14;
        private Label lblPmatch_S2;
        private Label lblPmatch_S1;
        private Label lblPmatch_S0;
        private TreeView treeView1;
        private TextBox txtbS2PName;
        private Button btnSlotScan;
        private TextBox txtbS1PName;
        private TextBox txtbS0PName;
        private Label label27;
        private Label lblSlot2;
        private PictureBox pictureBox1;
        private Label lblSlot1;
        private Label lblSlot0;
        private Button btn_ComSaveReg;
        private Label label23;
        private TextBox textBox14;
        private PictureBox picBport_Conn;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label lblSlot7;
        private TabPage tabAutoExe;
        private Button buttonSaveSet;
        private Button buttonBro10;
        private Button buttonBro9;
        private Button buttonBro8;
        private Button buttonBro7;
        private Button buttonBro6;
        private Button buttonBro5;
        private Button buttonBro4;
        private Button buttonBro3;
        private Button buttonBro2;
        private Button buttonBro1;
        private TextBox textBoxPro10;
        private TextBox textBoxPro9;
        private TextBox textBoxPro8;
        private TextBox textBoxPro7;
        private TextBox textBoxPro6;
        private TextBox textBoxPro5;
        private TextBox textBoxPro4;
        private TextBox textBoxPro3;
        private TextBox textBoxPro2;
        private TextBox textBoxPro1;
        private Label labelProgram10;
        private Label labelProgram9;
        private Label labelProgram8;
        private Label labelProgram7;
        private Label labelProgram6;
        private Label labelProgram5;
        private Label labelProgram4;
        private Label labelProgram3;
        private Label labelProgram2;
        private Label labelProgram1;
        private Label labelAE;
        private TabPage tabSysCon;
        private TextBox textBoxS7;
        private TextBox textBoxS6;
        private TextBox textBoxS5;
        private TextBox textBoxS4;
        private TextBox textBoxS3;
        private TextBox textBoxS2;
        private TextBox textBoxS1;
        private TextBox textBoxS0;
        private TextBox textBoxMtype;
        private TextBox textBoxSQL;
        private TextBox textBoxCPU;
        private TextBox textBoxLastSaveDate;
        private TextBox textBoxEbootVersion;
        private TextBox textBoxWinpacNet;
        private TextBox textBoxDotNet;
        private TextBox textBoxOSVer;
        private TextBox textBoxBKVersion;
        private TextBox textBoxWinSDK;
        private TextBox textBoxSN;
        private Label labelS7;
        private Label labelS6;
        private Label labelS5;
        private Label labelS4;
        private Label labelS3;
        private Label lbl87Knotscan;
        private Label labelS2;
        private Label labelS1;
        private Label labelS0;
        private Label label30;
        private Label labelSQL;
        private Label labelCPUVersion;
        private Label labelDate;
        private Label label5;
        private Label labelWinpacNet;
        private Label labelDotNet;
        private Label labelWinSDK;
        private Label labelBackplaneVersion;
        private Label labelOSVer;
        private Label labelSN;
        private TabPage tabPageFTP;
        private TabControl tabControl_subFTP;
        private TabPage tabPage3;
        private Panel panel8;
        private RadioButton radioButtonUnAllowUpload;
        private RadioButton radioButtonAllowUpload;
        private Label label31;
        private Panel panel10;
        private RadioButton radioButtonFTPDisable;
        private RadioButton radioButtonFTPEnable;
        private Label label32;
        private Label label33;
        private Panel panel11;
        private RadioButton radioButtonAllow;
        private RadioButton radioButtonUnallow;
        private TextBox textBox5;
        private Button btnFtpPath;
        private Button btnFTP;
        private TextBox textBoxFTP;
        private Label label34;
        private TabPage tabPage4;
        private Button btnFTPLoginSet;
        private Button btnFTPLogin_Del;
        private Button btnFTPLogin_Add;
        private TextBox txtFTPPassword;
        private TextBox txtFTPUsername;
        private Label label35;
        private Label label37;
        private ListView listViewFTP;
        private TabPage tabIP;
        private CheckBox chk8135Enable;
        private TabControl tabControl_LAN;
        private TabPage tabPage1;
        private Panel panel8135_Config;
        private TextBox txt8135S2;
        private Label label22;
        private TextBox txt8135S1;
        private Label label21;
        private TextBox txt8135S0;
        private Label label12;
        private Label lbl8135inSlot;
        private Label label36;
        private TextBox textBox2;
        private Label label20;
        private Button btn8135Set;
        private Label label19;
        private ComboBox cmb8135Slot;
        private TextBox txt8135_DNS;
        private TextBox txt8135_Gateway;
        private TextBox txt8135_Mask;
        private TextBox txt8135_IP;
        private Label label15;
        private RadioButton rbnDirAssign_IP;
        private RadioButton rbnUseDHCP_IP;
        private Label label16;
        private Label label17;
        private Label label18;
        private Panel panel1;
        private TextBox textBoxDNS;
        private TextBox textBoxIP;
        private TextBox textBoxGate;
        private TextBox textBoxMask;
        private Label label9;
        private Label labelMAC;
        private Label labelGateway;
        private RadioButton radioButtonDHCPDisable;
        private RadioButton radioButtonDHCPEnable;
        private Label labelIPAddress;
        private TextBox textBoxMAC;
        private Button buttonIPset;
        private Label labelIP;
        private Label labelMask;
        private TabPage tabPage2;
        private Panel panel2;
        private TextBox txtLAN2_DNS;
        private Label label8;
        private Label labelMAC2;
        private TextBox textBoxMAC2;
        private TextBox txtLAN2_Gateway;
        private TextBox txtLAN2_Mask;
        private TextBox txtLAN2_IP;
        private Label label1;
        private Button btnLAN2Set;
        private RadioButton rbnDirAssign_IP2;
        private RadioButton rbnUseDHCP_IP2;
        private Label label2;
        private Label label3;
        private Label label4;
        private TabPage tabSaveReg;
        private TextBox txtbBattery2;
        private TextBox txtbBattery1;
        private Panel panel3;
        private ComboBox cmb_Fre;
        private ComboBox cmb_Bpp;
        private Label labelFre;
        private Label labelBpp;
        private Button btn_Dis_Setting;
        private ComboBox cmb_Resolution;
        private Label label13;
        private Label label29;
        private Label label28;
        private Label label11;
        private Label label10;
        private CheckBox checkBoxOnTop;
        private CheckBox checkBoxAutoHide;
        private Label labelTaskBar;
        private Button buttonViewReg;
        private Label labelSR3;
        private TabControl tabControl;
        private CheckBox chkF6_APPath;
        private CheckBox chkF5_APPath;
        private CheckBox chkF4_APPath;
        private CheckBox chkF3_APPath;
        private CheckBox chkF2_APPath;
        private CheckBox chkF1_APPath;
        private Button btnF6_APPath;
        private Button btnF5_APPath;
        private Button btnF4_APPath;
        private Button btnF3_APPath;
        private Button btnF2_APPath;
        private Button btnKeySet;
        private Button btnF1_APPath;
        private TextBox txtF6_APPath;
        private TextBox txtF5_APPath;
        private TextBox txtF4_APPath;
        private TextBox txtF3_APPath;
        private TextBox txtF2_APPath;
        private TextBox txtF1_APPath;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private CheckBox chkF6Backlight;
        private Label label38;
        private CheckBox checkBoxemptydesktop;
        private CheckBox checkCOM;
        private CheckBox checkNSA;
        private TextBox textBoxFlashType;
        private Label labelFlashType;
        private TextBox textBoxFlashTypeOS;
        private Label labelFlashTypeOS;
        private Button butConfigureTime;
        private Label labTime;
        private Label label39;
        private Button btnHttpPath;
        private TextBox textBoxHTTP;
        private Button buttonHTTP;
        private Label labelSR5;
        private CheckBox cbxAutorunSD;
        private CheckBox cbxAutorunUSB;
        private TabPage tabPage5;
        private Button butFileServerSetting;
        private PictureBox pictureBox4;
        private Label label46;
        #endregion

        /// <summary>
        /// Reads device identity and version data, then customises branding, tabs and display
        /// options before filling the other tabs through the helper readers.
        /// </summary>
        private void WINPACUtilityForm_Load(object sender, System.EventArgs e)
        {
            // Slot count is inserted into the model text in the non-matching branch, e.g. 8 slots
            // with CPU ID 1 gives "WP-884x (96MB)".
            int slotCount = WinPAC.pac_GetSlotCount();
            String str = "This tool will help you to set ";
            String UtilityTitle = "Welcome to use ";
            String HW_ID = HardwareID();
            
            // Adapter numbers 1 and 2 fill the two MAC boxes, one for each LAN tab page.
            textBoxMAC.Text = WinPAC.pac_GetMacAddress(1);
            textBoxMAC2.Text = WinPAC.pac_GetMacAddress(2);
            textBoxSN.Text = WinPAC.pac_GetSerialNumber();
            tabControl.Dock = DockStyle.Fill;


            // IndexOf(prefix, 0, 4) == 0 is true only when the first four characters of the
            // hardware ID equal the prefix, so this branch covers the VP57, VP35, VH57 and VH35
            // prefixes.
            if ((HW_ID.IndexOf("VP57", 0, 4) == 0) || (HW_ID.IndexOf("VP35", 0, 4) == 0) ||
                 ((HW_ID.IndexOf("VH57", 0, 4) == 0) || (HW_ID.IndexOf("VH35", 0, 4) == 0))) 
            {
                this.Text = "ViewPAC Utility [" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "]";
                label11.Text = str + "ViewPAC.";
                label10.Text = UtilityTitle + " ViewPAC Utility";
                // For these prefixes the second LAN tab page (index 1) is removed, so only the
                // first LAN configuration remains.
                tabControl_LAN.TabPages.RemoveAt(1);
                tabControl_LAN.TabIndex = 0;

                // Removes the page by its designer Name instead of its position, so the call does
                // not depend on tab order.
                TabPageRemove(ref tabControl, "tabPageBKCP");
                tabControl.TabIndex = 0;
                
                // Prefix order matters: VP57 and VH57 map to the 96MB text and VP35 to 48MB, and
                // any other prefix that reached this branch (VH35) takes the final else.
                if (HW_ID.IndexOf("VP57", 0, 4) == 0)
                    textBoxMtype.Text = "VP-25xx (96MB)";
                else if (HW_ID.IndexOf("VH57", 0, 4) == 0)
                    textBoxMtype.Text = "VH-25xx (96MB)";
                else if (HW_ID.IndexOf("VP35", 0, 4) == 0)
                    textBoxMtype.Text = "VP-23xx (48MB)";
                else                
                    textBoxMtype.Text = "VH-23xx (48MB)";


            }
            else
            {
                this.Text = "WinPAC Utility [" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "]";
                label11.Text = str + " WinPAC - 8000.";
                label10.Text = UtilityTitle + " WinPAC Utility";
                
                // The F6 backlight option is hidden only in this branch; hardware matching the
                // prefixes above keeps it visible.
                chkF6Backlight.Visible = false;

                switch (_GetCPUID())
                {
                    case 0:
                        textBoxMtype.Text = "WP-8" + slotCount + "4x (48MB)";
                        break;
                    case 1:
                        textBoxMtype.Text = "WP-8" + slotCount + "4x (96MB)";
                        break;
                    case 2:
                        textBoxMtype.Text = "WP-8" + slotCount + "3x (128MB)";
                        break;

                    default:
                        textBoxMtype.Text = "Unknow module";
                        break;
                }
            }


            // A 64-character string of zero characters is passed as the text argument to both
            // build-date calls, and the same string is appended to the eboot and OS version text.
            char[] charArray = new char[64];
            string str_Date = new string(charArray);
            // null is passed for the byte buffer, so only the string argument carries data.
            _GetEbootBuild_DATE_TIME(null, str_Date);
            textBoxEbootVersion.Text = WinPAC.pac_GetEbootVersion() + " , " + str_Date;

            _GetOSBuild_DATE_TIME(null, str_Date);
            textBoxOSVer.Text = WinPAC.pac_GetOSVersion() + " , " + str_Date;

            textBoxWinSDK.Text = WinPAC.pac_GetWinPacSDKVersion();
            textBoxWinpacNet.Text = WinPAC.pac_GetWinPacNetVersion();
            textBoxCPU.Text = WinPAC.pac_GetCPUVersion();
            textBoxBKVersion.Text = WinPAC.pac_GetBackplaneID();
            // Uses the two-argument GetReg form, whose result is shown as text, and passes the
            // registry path's own length as the second argument.
            textBoxLastSaveDate.Text = GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\RegistryUpdate", "HKEY_LOCAL_MACHINE\\LANNOTRA\\RegistryUpdate".Length);

            // Exact-match tests on the ID come first; prefix tests follow. Hardware matching none
            // of these branches, including the VH prefixes, keeps the designer's resolution list.
            if (HW_ID == "MQ200")
            {
                // The one-argument GetReg returns a number; a stored screen width of 320 triggers
                // the resize below.
                uint nScreenSize = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\CxScreen");

                if (nScreenSize == 320)
                {
                    // Integer math scales the form to six-sevenths of the working area, e.g. a
                    // 320×240 area gives 274×205 (1920/7 and 1440/7, truncated).
                    this.Height = (Screen.PrimaryScreen.WorkingArea.Height * 6) / 7;
                    this.Width = (Screen.PrimaryScreen.WorkingArea.Width * 6) / 7;
                }

                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("320 * 240");
                cmb_Resolution.Items.Add("640 * 480");
                cmb_Resolution.Items.Add("800 * 600");
                cmb_Resolution.Items.Add("1024 * 768");

                // Only the low four bits of each stored setting are used as the list index, e.g. a
                // value of 0x12 selects index 2.
                cmb_Bpp.SelectedIndex = GetVGABpp() & 0x0f;
                cmb_Fre.SelectedIndex = GetVGAFreq() & 0x0f;
            }
            else if (HW_ID == "C270W")
            {
                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("640 * 480");
                cmb_Resolution.Items.Add("800 * 600");
                labelBpp.Visible = false;
                labelFre.Visible = false;
                cmb_Bpp.Visible = false;
                cmb_Fre.Visible = false;

            }
            else if (HW_ID.IndexOf("VP57", 0, 4) == 0)
            {
                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("640 * 480");
                labelBpp.Visible = false;
                labelFre.Visible = false;
                cmb_Bpp.Visible = false;
                cmb_Fre.Visible = false;

                // This hardware gets a single resolution entry, and the apply button is disabled
                // so that setting cannot be changed.
                btn_Dis_Setting.Enabled = false;
            }
            else if (HW_ID.IndexOf("VP35", 0, 4) == 0)
            {
                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("320 * 240");
                cmb_Resolution.Items.Add("640 * 480");
                labelBpp.Visible = false;
                labelFre.Visible = false;
                cmb_Bpp.Visible = false;
                cmb_Fre.Visible = false;
            }

            // Applies to every branch: the low nibble of the stored resolution indexes whichever
            // list was built above, e.g. 1 selects "640 * 480" on MQ200 and C270W.
            cmb_Resolution.SelectedIndex = GetVGAResolution() & 0x0f;

            GetDotNetCFVersion(); //.netCF
            GetSQLVersion(); //SQLCE
            ReadSaveSys();
            SRAMConfig();
            bDataFlash_Paired = GetDataFlashPaired();

            BatteryState(1);
            BatteryState(2);
            HideUnusedSlotTextbox();

            tabControl.SelectedIndex = 0;


                // Only a stored value of exactly 1 checks the box; any other value, including 0,
                // leaves it unchecked.
                if (GetReg(AutoRunCEPath + "USBdevice") == 1)
            {
                cbxAutorunUSB.Checked = true;
            }
            else
            {
                cbxAutorunUSB.Checked = false;
            }

            if (GetReg(AutoRunCEPath + "SDCard") == 1)
            {
                cbxAutorunSD.Checked = true;
            }
            else
            {
                cbxAutorunSD.Checked = false;
            }

            AutorunCheckStateChanged();
            AutorunCheckStateChanged();


            // Launches the export tool from the program's own directory; any failure, such as a
            // missing executable, is caught and ignored so Load still finishes.
            try
            {
                Process.Start(getCurrDir() + "\\Export_System_Information.exe", "");
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Removes the page whose Name equals the given string; if no page matches, the collection
        /// stays as it was.
        /// </summary>
        public void TabPageRemove(ref TabControl tab,string name)
        {
            try
            {
                for (int i = 0; i < tab.TabPages.Count; i++)
                {
                    if (tab.TabPages[i].Name == name)
                    {
                        tab.TabPages.RemoveAt(i);
                    }
                }
            
            }
            catch (Exception _ex)
            {
                // Any exception during removal is shown in a message box instead of being thrown
                // to the caller.
                MessageBox.Show(_ex.ToString());
            }
           
        }//TabPageRemove
    }//class

}
