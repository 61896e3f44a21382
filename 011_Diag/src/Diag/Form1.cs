/*
 * Lets a user set up the device's SMB file share through the registry. Form1_Load reads the device
 * name, the adapter, the authentication flag and the first share subkey into the form.
 * butSetting_Click deletes that first share, writes a new one from the form, and sets the adapter,
 * the authentication flag and the device name. It then starts services.exe with "refresh SMB0:".
 * The folder is picked through FolderBrowserDialog, which wraps a FolderBrowserForm whose tree has
 * a "My Device" root and loads subfolders on selection. Info supplies the hardware ID that decides
 * where that window opens.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Diag
{
	/// <summary>
	/// Summary description for Info.
	/// </summary>
    internal class Info
    {
        /// <summary>
        /// Cached result of ReadHardwareID; stays empty until that method has run at least once.
        /// </summary>
        static string sHardwareID = "";
        public static string HardwareID
        {
            get { return sHardwareID; }
        }
        /// <summary>
        /// Checks in order: an MQ200 display driver key gives "MQ200", else a MODULETYPE key gives
        /// its HWID value, else "C270W". So only the HWID branch can produce an ID starting with
        /// "VP35", which FolderBrowserDialog tests for. Each call re-reads the registry and
        /// overwrites the cache.
        /// </summary>
        public static string ReadHardwareID()
        {
            if (FindReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\"))
            {
                sHardwareID = "MQ200";
            }
            else if (FindReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\"))
            {
                // An HWID longer than four characters is cut to its first six; a shorter one is
                // kept whole.
                if (GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\HWID", 64).Length > 4)
                {
                    sHardwareID = GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\HWID", 64).Substring(0, 6);
                }
                else
                {
                    sHardwareID = GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\HWID", 64);
                }
            }
            else
            {
                sHardwareID = "C270W";
            }
            return sHardwareID;
        }

        static bool FindReg(string KeyName)
        {
            return WinPacNet.WinPAC.pac_RegKeyExist(KeyName);
        }

        /// <summary>
        /// Passes a 256-space string as the buffer and Length &lt;&lt; 2 as the size, so the usual
        /// Length of 64 gives 256, matching the buffer. The returned value is that buffer after the
        /// call, not trimmed.
        /// </summary>
        static string GetReg(string KeyName, int Length)
        {
            string sBuff;
            sBuff = new string(' ', 256);
            WinPacNet.WinPAC.pac_RegGetString(KeyName, sBuff, (uint)(Length << 2));
            return sBuff;
        }
    }

    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label LabLAN;
        internal System.Windows.Forms.TextBox txtDeviceName;
        internal System.Windows.Forms.Label labShareFolder;
        internal System.Windows.Forms.Button butSetting;
        private CheckBox ckbNotAllowAnyUser;
        private ComboBox cmbChoseOutputLan;
        private TextBox txtShareFolder;
        private Button butSharefolder;
        private Label label1;
        private Label Label3;
        private Button butHelp;
        private Label label2;
        internal TextBox txtShareFolderName;
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets Form dispose the
        /// controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
            this.Label3 = new System.Windows.Forms.Label();
            this.LabLAN = new System.Windows.Forms.Label();
            this.txtDeviceName = new System.Windows.Forms.TextBox();
            this.labShareFolder = new System.Windows.Forms.Label();
            this.butSetting = new System.Windows.Forms.Button();
            this.ckbNotAllowAnyUser = new System.Windows.Forms.CheckBox();
            this.cmbChoseOutputLan = new System.Windows.Forms.ComboBox();
            this.txtShareFolder = new System.Windows.Forms.TextBox();
            this.butSharefolder = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.butHelp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtShareFolderName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(3, 0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(226, 40);
            this.Label3.Text = "Device Name (Each device need setting a different device name)";
            // 
            // LabLAN
            // 
            this.LabLAN.Location = new System.Drawing.Point(2, 175);
            this.LabLAN.Name = "LabLAN";
            this.LabLAN.Size = new System.Drawing.Size(239, 34);
            this.LabLAN.Text = "Configure the file server to use LANx as the network adapter";
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.Location = new System.Drawing.Point(4, 43);
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new System.Drawing.Size(201, 23);
            this.txtDeviceName.TabIndex = 17;
            this.txtDeviceName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDeviceName_KeyDown);
            // 
            // labShareFolder
            // 
            this.labShareFolder.Location = new System.Drawing.Point(0, 73);
            this.labShareFolder.Name = "labShareFolder";
            this.labShareFolder.Size = new System.Drawing.Size(206, 20);
            this.labShareFolder.Text = "The path of folder to be shared";
            // 
            // butSetting
            // 
            this.butSetting.Location = new System.Drawing.Point(3, 352);
            this.butSetting.Name = "butSetting";
            this.butSetting.Size = new System.Drawing.Size(241, 26);
            this.butSetting.TabIndex = 14;
            this.butSetting.Text = "Setting";
            this.butSetting.Click += new System.EventHandler(this.butSetting_Click);
            // 
            // ckbNotAllowAnyUser
            // 
            this.ckbNotAllowAnyUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ckbNotAllowAnyUser.Location = new System.Drawing.Point(5, 286);
            this.ckbNotAllowAnyUser.Name = "ckbNotAllowAnyUser";
            this.ckbNotAllowAnyUser.Size = new System.Drawing.Size(28, 28);
            this.ckbNotAllowAnyUser.TabIndex = 22;
            this.ckbNotAllowAnyUser.CheckStateChanged += new System.EventHandler(this.ckbNotAllowAnyUser_CheckStateChanged);
            // 
            // cmbChoseOutputLan
            // 
            this.cmbChoseOutputLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbChoseOutputLan.Items.Add("LAN1");
            this.cmbChoseOutputLan.Items.Add("LAN2");
            this.cmbChoseOutputLan.Location = new System.Drawing.Point(5, 212);
            this.cmbChoseOutputLan.Name = "cmbChoseOutputLan";
            this.cmbChoseOutputLan.Size = new System.Drawing.Size(239, 23);
            this.cmbChoseOutputLan.TabIndex = 29;
            this.cmbChoseOutputLan.SelectedIndexChanged += new System.EventHandler(this.cmbChoseOutputLan_SelectedIndexChanged);
            this.cmbChoseOutputLan.SelectedValueChanged += new System.EventHandler(this.cmbChoseOutputLan_SelectedValueChanged);
            this.cmbChoseOutputLan.TextChanged += new System.EventHandler(this.cmbChoseOutputLan_TextChanged);
            // 
            // txtShareFolder
            // 
            this.txtShareFolder.Location = new System.Drawing.Point(4, 94);
            this.txtShareFolder.Name = "txtShareFolder";
            this.txtShareFolder.Size = new System.Drawing.Size(204, 23);
            this.txtShareFolder.TabIndex = 36;
            // 
            // butSharefolder
            // 
            this.butSharefolder.Location = new System.Drawing.Point(211, 94);
            this.butSharefolder.Name = "butSharefolder";
            this.butSharefolder.Size = new System.Drawing.Size(29, 23);
            this.butSharefolder.TabIndex = 37;
            this.butSharefolder.Text = "...";
            this.butSharefolder.Click += new System.EventHandler(this.butSharefolder_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(37, 249);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(202, 100);
            this.label1.Text = "Enable all authentication on the file server. The file server will not be accessi" +
                "ble to all users on the network and the \"admin\" as the user to be allowed access" +
                " to the file server";
            // 
            // butHelp
            // 
            this.butHelp.Location = new System.Drawing.Point(3, 384);
            this.butHelp.Name = "butHelp";
            this.butHelp.Size = new System.Drawing.Size(241, 27);
            this.butHelp.TabIndex = 41;
            this.butHelp.Text = "Help";
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(226, 26);
            this.label2.Text = "Share folder name on network";
            // 
            // txtShareFolderName
            // 
            this.txtShareFolderName.Location = new System.Drawing.Point(5, 149);
            this.txtShareFolderName.Name = "txtShareFolderName";
            this.txtShareFolderName.Size = new System.Drawing.Size(201, 23);
            this.txtShareFolderName.TabIndex = 47;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(247, 421);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtShareFolderName);
            this.Controls.Add(this.butHelp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.butSharefolder);
            this.Controls.Add(this.txtShareFolder);
            this.Controls.Add(this.cmbChoseOutputLan);
            this.Controls.Add(this.ckbNotAllowAnyUser);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.LabLAN);
            this.Controls.Add(this.txtDeviceName);
            this.Controls.Add(this.labShareFolder);
            this.Controls.Add(this.butSetting);
            this.Name = "Form1";
            this.Text = "Share files system setting";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the form from the registry; the share shown is the one butSetting_Click later
        /// replaces.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The name read here is written back to Ident\Name by both butSetting_Click and
            // butHelp_Click.
            txtDeviceName.Text = GetReg("HKEY_LOCAL_MACHINE\\Ident\\Name", 64);
            string strLAN;
            strLAN = GetReg("HKEY_LOCAL_MACHINE\\Services\\SMBServer\\AdapterList", 64);
            // Only a value beginning with "LAN1" selects index 0; any other value, including an
            // empty or space-filled one, selects LAN2.
            if (strLAN.IndexOf("LAN1", 0, 4) == 0)
            {
                cmbChoseOutputLan.SelectedIndex = 0;
            }
            else
            {
                cmbChoseOutputLan.SelectedIndex = 1;
            }

            uint uiNotAllowAnyUser;
            // Uses the DWORD overload. Any value other than 1 leaves the box unchecked as the
            // designer created it.
            uiNotAllowAnyUser = GetReg("HKEY_LOCAL_MACHINE\\Services\\SMBServer\\Shares\\UseAuthentication");
            if (uiNotAllowAnyUser == 1)
            {
                ckbNotAllowAnyUser.Checked = true;
            }

            // The root key is only a starting point for OpenSubKey; it is closed after the try
            // whether or not the Shares key opened.
            RegistryKey key = Microsoft.Win32.Registry.LocalMachine;
            try
            {
                // Only the first share subkey is shown: its name becomes the network share name
                // and its path value the folder. With no subkey yet both stay empty; a missing
                // Shares key ends in the catch below.
                RegistryKey sharesKey = key.OpenSubKey("Services\\SMBServer\\Shares", true);
                string[] getname = sharesKey.GetSubKeyNames();
                if (getname.Length > 0)
                {
                    // get 1st subkey name		
                    txtShareFolder.Text = GetReg("HKEY_LOCAL_MACHINE\\Services\\SMBServer\\Shares\\" + getname[0] + "\\path",64);
                    txtShareFolderName.Text = getname[0];
                }
                sharesKey.Close();
            }
            catch
            {
                MessageBox.Show("The OS dose not support SMB service");
            }

            key.Close();

        }

        /// <summary>
        /// Same buffer and size rule as Info.GetReg: 256 spaces and Length &lt;&lt; 2.
        /// </summary>
        string GetReg(string KeyName, int Length)
        {
            string sBuff;
            sBuff = new string(' ', 256);
            WinPacNet.WinPAC.pac_RegGetString(KeyName, sBuff, (uint)(Length << 2));
            return sBuff;
        }

        uint GetReg(string KeyName)
        {
            return WinPacNet.WinPAC.pac_RegGetDWORD(KeyName);
        }

        /// <summary>
        /// Length counts characters before the shift, so the adapter names pass 4, giving 16.
        /// </summary>
        void SetReg(string KeyName, string assignStr, int Length)
        {
            WinPacNet.WinPAC.pac_RegSetString(KeyName, assignStr, (uint)(Length << 2));
        }

        void SetReg(string KeyName, uint Val)
        {
            WinPacNet.WinPAC.pac_RegSetDWORD(KeyName, Val);
        }

        /// <summary>
        /// Needs a non-empty share name. Writes the share, then the adapter, then the
        /// authentication flag, then the device name, then starts the SMB refresh and closes the
        /// form. A failure opening or clearing the Shares key stops it before anything is written.
        /// </summary>
        void butSetting_Click(object sender, EventArgs e)
        {
            string sharefolder = "";
            int iPos = 0;

            // An empty name would make the share's values land on the Shares key itself.
            if (txtShareFolderName.Text == "")
            {
                MessageBox.Show("Please enter the share folder name on network");
                return;
            }

            //del name from shares folder
            RegistryKey key = Microsoft.Win32.Registry.LocalMachine;
            RegistryKey sharesKey = null;
            bool isFail = false;
            try
            {
                // Removes the first share subkey, the same one Form1_Load showed, so saving under
                // a new name replaces that share instead of adding a second. With none yet, the
                // share is only added.
                sharesKey = key.OpenSubKey("Services\\SMBServer\\Shares", true);
                string[] getname = sharesKey.GetSubKeyNames();
                // get 1st subkey name		
                if (getname.Length > 0) sharesKey.DeleteSubKey(getname[0]);
            }
            catch
            {
                isFail = true;
                MessageBox.Show("Setting error, please execute the program again");
                // Close does not leave this handler, so it returns before anything else is
                // written.
                Close();
                return;
            }

            sharefolder = txtShareFolder.Text;
            if (isFail) iPos = 0;
            else
            {
                iPos = sharefolder.LastIndexOfAny("\\".ToCharArray());
                sharefolder = sharefolder.Substring(iPos + 1);
                // The new subkey is created and closed, then reopened writable to receive its
                // values.
                sharesKey.CreateSubKey(txtShareFolderName.Text).Close();
                RegistryKey shareKey = sharesKey.OpenSubKey(txtShareFolderName.Text, true);
                // Path keeps the full folder text from the form, e.g. "\Temp", not the trimmed
                // last segment computed above.
                shareKey.SetValue("Path", txtShareFolder.Text, RegistryValueKind.String);

                shareKey.SetValue("Type", 0, RegistryValueKind.DWord);
                // Every share written here lists "admin" as its user, matching the message shown
                // when authentication is turned on.
                shareKey.SetValue("UserList", "admin;", RegistryValueKind.String);
                shareKey.Close();
                sharesKey.Close();
            }


            //decide use LAN1 or LAN2 as SMB Network Adapter
            if (cmbChoseOutputLan.SelectedIndex == 0)
            {
                SetReg("HKEY_LOCAL_MACHINE\\Services\\SMBServer\\AdapterList", "LAN1", 4);
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\Services\\SMBServer\\AdapterList", "LAN2", 4);
            }

            //All allow any user to access file or not
            if (ckbNotAllowAnyUser.Checked)
            {
                try
                {
                    // The flag is a value on the Shares key itself, not in a share subkey, so the
                    // deletion above does not remove it.
                    SetReg("HKEY_LOCAL_MACHINE\\Services\\SMBServer\\Shares\\UseAuthentication", 1);
                    MessageBox.Show("The password of the ID 'admin' is the same as FTP.");
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message);
                    ckbNotAllowAnyUser.Checked = false;
                }
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\Services\\SMBServer\\Shares\\UseAuthentication", 0);
                MessageBox.Show("The users can connect to the share folder that are the same as FTP Server.");
            }

            RegistryKey identKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Ident", true);
            identKey.SetValue("Name", txtDeviceName.Text, RegistryValueKind.String);
            identKey.Close();
            // Started only after every registry write above, with the arguments "refresh SMB0:".
            System.Diagnostics.Process.Start("\\windows\\services.exe", "refresh SMB0:");
            MessageBox.Show("Set OK");
            Close();
        }

        #region dumyFunc

        private void ckbNotAllowAnyUser_CheckStateChanged(object sender, EventArgs e)
        {
        }
        private void cmbChoseOutputLan_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmBServerName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        private void txtDeviceName_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbChoseOutputLan_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void cmbChoseOutputLan_TextChanged(object sender, EventArgs e)
        {

        }



        private void labmessage_ParentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills both the folder and the share name. For "\Storage Card\My Docs" the name becomes
        /// "MyDocs", since the last segment loses its spaces. For the root "\", the index is 0 and
        /// Substring(1) gives "", an empty name that butSetting_Click then rejects.
        /// </summary>
        private void butSharefolder_Click(object sender, EventArgs e)
        {
            int iPos;
            iPos = 0;
            FolderBrowserDialog ofdlg = new FolderBrowserDialog();
            if (ofdlg.ShowDialog() == DialogResult.OK)
            {
                // The dialog returns "" when the "My Device" root itself was chosen; that is shown
                // as "\".
                if (ofdlg.SelectedPath == "")
                {
                    txtShareFolder.Text = @"\";
                }
                else
                {
                    txtShareFolder.Text = ofdlg.SelectedPath;
                }

                iPos = txtShareFolder.Text.LastIndexOfAny("\\".ToCharArray());
                txtShareFolderName.Text = txtShareFolder.Text.Substring(iPos + 1).Replace(" ", "");
            }
            ofdlg.Dispose();

        }

        /// <summary>
        /// Saves the device name first, so pressing Help also commits it, then prints the steps to
        /// the console and starts services.exe with "list".
        /// </summary>
        private void butHelp_Click(object sender, EventArgs e)
        {
            //save device name
            RegistryKey identKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Ident", true);
            identKey.SetValue("Name", txtDeviceName.Text, RegistryValueKind.String);
            identKey.Close();

            // show help
            Console.WriteLine("If you cannot connect to the folder that was set check whether the 'SMB0:' services is running.");
            Console.WriteLine("If it is not running, perform the following steps to reset the SMB service.");
            Console.WriteLine(" ");
            Console.WriteLine("Step 1:Change the share folder name on network which does not contain any reserved characters.");
            Console.WriteLine ("For example:Desktop   O");
            Console.WriteLine("            Desk top  X");
            Console.WriteLine(" ");
            Console.WriteLine("Step 2: Save the registry and reboot the device.");
            Console.WriteLine(" ");
            Console.WriteLine("Services list");
            System.Diagnostics.Process.Start("\\windows\\services.exe", "list");
        }
    }

    // FolderBrowserDialog 表格
    internal class FolderBrowserForm : Form
    {
        /// <summary>
        /// Tree whose root node is "My Device"; every other node's FullPath is that text plus "\"
        /// and the folder names.
        /// </summary>
        private System.Windows.Forms.TreeView tvFolders;
        private Button btCancel;
        private Button btOk;
        /// <summary>
        /// Holds the tree path with the "My Device" prefix once a node is selected;
        /// FolderBrowserDialog strips the prefix.
        /// </summary>
        private string m_selectedpath;

        private void InitializeComponent()
        {
            this.tvFolders = new System.Windows.Forms.TreeView();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tvFolders
            // 
            this.tvFolders.Dock = System.Windows.Forms.DockStyle.Top;
            this.tvFolders.Location = new System.Drawing.Point(0, 0);
            this.tvFolders.Name = "tvFolders";
            this.tvFolders.ShowRootLines = false;
            this.tvFolders.Size = new System.Drawing.Size(262, 188);
            this.tvFolders.TabIndex = 0;
            this.tvFolders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFolders_AfterSelect);
            // 
            // btCancel
            // 
            this.btCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btCancel.Location = new System.Drawing.Point(0, 188);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(129, 30);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Cancel";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btOk.Location = new System.Drawing.Point(129, 188);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(133, 30);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // FolderBrowserForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(262, 218);
            this.ControlBox = false;
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.tvFolders);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FolderBrowserForm";
            this.Text = "Browse for Folder";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The position comes from FolderBrowserDialog and depends on the hardware ID. The
        /// separator must be "\" before Reset, so that FullPath takes the "My Device\Temp" form
        /// that AddFolders and the dialog cut at nine characters.
        /// </summary>
        public FolderBrowserForm(int Top, int Left)
        {
            InitializeComponent();
            this.Top = Top;
            this.Left = Left;
            tvFolders.PathSeparator = @"\";
            Reset();
            tvFolders.ShowPlusMinus = true;
        }


        public string SelectedPath
        {
            get
            {
                return m_selectedpath;
            }
            set
            {
                // Paths that do not exist are ignored and the current selection is kept.
                if (Directory.Exists(value))
                {
                    m_selectedpath = value;
                    // Walks from the root one segment at a time. It loads each node's children and
                    // moves to the child whose text matches. A segment with no match leaves the
                    // walk on the current node, and empty segments from leading or doubled
                    // separators are skipped.
                    string[] sPaths = value.Split(new char[] { '\\' });
                    TreeNode tn = tvFolders.Nodes[0];
                    foreach (string s in sPaths)
                    {
                        System.Console.WriteLine(s);
                        if (s != "")
                        {
                            AddFolders(tn);
                            foreach (TreeNode ntn in tn.Nodes)
                            {
                                if (ntn.Text == s)
                                {
                                    tn = ntn;
                                    break;
                                }
                            }
                        }
                    }
                    // Selecting the node raises AfterSelect, which replaces m_selectedpath with
                    // that node's tree path.
                    tvFolders.SelectedNode = tn;
                }
            }
        }

        private void AddRoot()
        {
            tvFolders.Nodes.Add("My Device");
        }

        /// <summary>
        /// Rebuilds the children of tn from the file system. The root maps to "\"; other nodes drop
        /// the nine-character "My Device" text, so "My Device\Temp" becomes "\Temp". The children
        /// are cleared first, so loading a node again gives no duplicates.
        /// </summary>
        private void AddFolders(TreeNode tn)
        {
            string strBaseFullPath;
            if (tn.FullPath == "My Device")
            {
                strBaseFullPath = @"\";
            }
            else
            {
                strBaseFullPath = tn.FullPath.Substring(9);
            }
            tn.Nodes.Clear();

            foreach (string dirPath in Directory.GetDirectories(strBaseFullPath))
            {
                // Mono joins the entries with '/' ("\/etc" at the root, read as a UNC path): back to the device's form.
                string dirInfo = strBaseFullPath.TrimEnd('\\') + @"\" + Path.GetFileName(dirPath);
                TreeNode sTn = new TreeNode();
                // The node text is the part after the last "\", e.g. "Temp" from "\Temp".
                sTn.Text = dirInfo.Substring(dirInfo.LastIndexOf(@"\") + 1, dirInfo.Length - dirInfo.LastIndexOf(@"\") - 1);
                DirectoryInfo dif = new DirectoryInfo(dirInfo);
                tn.Nodes.Add(sTn);
            }
        }

        /// <summary>
        /// Clears the selection and rebuilds the tree with only the root and its first level of
        /// folders loaded.
        /// </summary>
        public void Reset()
        {
            m_selectedpath = "";
            tvFolders.Nodes.Clear();
            AddRoot();
            AddFolders(tvFolders.Nodes[0]);
            tvFolders.Nodes[0].Expand();
        }

        /// <summary>
        /// Records the chosen node and loads its subfolders the first time it is selected. A node
        /// that already has children is not rescanned.
        /// </summary>
        private void tvFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //select only in my device

            if (tvFolders.SelectedNode.FullPath == "")
            {

                m_selectedpath = @"\";
            }
            else
            {
                m_selectedpath = tvFolders.SelectedNode.FullPath;
            }

            //expand when select
            if (tvFolders.SelectedNode.Nodes.Count == 0)
            {
                AddFolders(tvFolders.SelectedNode);
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form ends ShowDialog with that result.
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

    }

    /// <summary>
    /// Summary description for FolderBrowserDialog.
    /// </summary>
    public partial class FolderBrowserDialog : CommonDialog
    {
        /// <summary>
        /// The window opens at (25, 50) when the hardware ID starts with "VP35" and at (50, 100)
        /// otherwise; the ID is read from the registry on each construction.
        /// </summary>
        public FolderBrowserDialog()
        {
            string sHardwareID = Info.ReadHardwareID();
            if (sHardwareID.IndexOf("VP35", 0, 4) == 0)
            {
                this.m_dialog = new FolderBrowserForm(25, 50);
            }
            else
            {
                this.m_dialog = new FolderBrowserForm(50, 100);
            }
        }

        public DialogResult ShowDialog()
        {
            return m_dialog.ShowDialog();
        }

        public override void Reset()
        {
            m_dialog.Reset();
        }

        public string SelectedPath
        {
            get
            {
                // Cuts the nine-character "My Device" text. "My Device\Temp" gives "\Temp", while
                // the root "My Device" or an empty selection gives "".
                if (m_dialog.SelectedPath == null || m_dialog.SelectedPath.Length < 9)
                {
                    return "";
                }
                return m_dialog.SelectedPath.Substring(9);
            }
            set
            {
                m_dialog.SelectedPath = value;
            }
        }

        /// <summary>
        /// Disposes the wrapped form; butSharefolder_Click calls this once the dialog has been
        /// used.
        /// </summary>
        public void Dispose()
        {
            m_dialog.Dispose();
        }
    }

}
