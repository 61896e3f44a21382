/*
 * Fills a device-information form when it loads and writes the user's settings back to the
 * registry. The load handler reads MAC addresses, serial number, boot loader, OS, SDK, library,
 * CPU and backplane versions, the last registry save time, the display mode, the .NET Compact
 * Framework and SQL Server Compact versions and the battery levels, and shows them in text boxes.
 * HardwareID chooses a hardware family from which registry keys exist, and the load handler and
 * GetVGAResolution use it to set the title, the display choices and the model text. The remaining
 * handlers write shell flags, FTP and HTTP roots, static or DHCP addressing for two LAN adapters
 * and ten startup programs through the GetReg and SetReg helpers. ReBoot clears the HotPlug key
 * and then restarts the device.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using WinPacNet;
using System.Diagnostics;
using System.Text.RegularExpressions;
namespace Brivanor_Utility_for_PXA270
{
    public partial class WINPACUtilityForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Deletes the HotPlug registry key and then restarts the device, so the key is already
        /// gone when the restart is requested.
        /// </summary>
        public void ReBoot()
        {

            WinPAC.pac_RegDeleteKey("HKEY_LOCAL_MACHINE\\LANNOTRA\\HotPlug");
            WinPAC.pac_Reboot();
        }

        /// <summary>
        /// Holds the status text for battery 1 at index 0 and battery 2 at index 1. BatteryState
        /// writes "OK" into slot BatteryNo - 1, and only in its level-1 case.
        /// </summary>
        String[] strBatteryState = new string[2];
        public System.Text.RegularExpressions.Regex ipAddressPattern = new Regex(@"^([01]?\d\d?|2[0-4]\d|25[0-5])\.([01]?\d\d?|2[0-4]\d|25[0-5])\.([01]?\d\d?|2[0-4]\d|25[0-5])\.([01]?\d\d?|2[0-4]\d|25[0-5])$");
        private string RegPort_subPath = "Drivers\\BuiltOut";
              public bool[] PMismatch_Flash = new bool[8];

        public WINPACUtilityForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


        /// <summary>
        /// Order matters here: Hdwid is read once and drives the title, the tab removal, the
        /// resolution list and the model text. GetVGAResolution must run after the resolution list
        /// is rebuilt, because its index has to fit the list.
        /// </summary>
        private void WINPACUtilityForm_Load(object sender, System.EventArgs e)
        {
            String strTemp = "";

            int slotCount = WinPAC.pac_GetSlotCount();

            String strMessage = "This tool will help you easy to use ";

            String strMessage2 = "Welcome to use ";

            // IndexOf("VP57", 0, 4) below checks only the first four characters and throws if
            // Hdwid is shorter than four characters. The fixed IDs "MQ200" and "C270W" both have
            // five.
            string Hdwid = HardwareID();

            //---MAC---

            textBoxMAC.Text = WinPAC.pac_GetMacAddress(1);
            textBoxMAC2.Text = WinPAC.pac_GetMacAddress(2);


            //--SN---

            textBoxSN.Text = WinPAC.pac_GetSerialNumber();

            if ((Hdwid.IndexOf("VP57", 0, 4) == 0) || (Hdwid.IndexOf("VP35", 0, 4) == 0))
            {
                
                this.Text = "ViewPAC Utility [" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "]";
                label11.Text = strMessage + "ViewPAC.";
                label10.Text = strMessage2 + " ViewPAC Utility";
                textBox3.Visible = false;
                panel2.Visible = false;
                // Removes whichever tab page comes last in the control's order. It does this only
                // for the VP57 and VP35 hardware IDs.
                tabControl.TabPages.RemoveAt(tabControl.TabPages.Count - 1);
            }
            else
            {
             
                this.Text = "WinPAC Utility [" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "]";
                label11.Text = strMessage + " WinPAC - 8000.";
                label10.Text = strMessage2 + " WinPAC Utility";
                textBox3.Visible = true;
            }

            strTemp = WinPAC.pac_GetEboot_Build_DATE_TIME();
            textBoxEbootVersion.Text = WinPAC.pac_GetEbootVersion() + " , " + strTemp;

            strTemp = WinPAC.pac_GetOS_Build_DATE_TIME();
            textBoxOSVer.Text = WinPAC.pac_GetOSVersion() + " , " + strTemp;

            textBoxWinSDK.Text = WinPAC.pac_GetWinPacSDKVersion();

            textBoxWinpacNet.Text = WinPAC.pac_GetWinPacNetVersion();

            textBoxCPU.Text = WinPAC.pac_GetCPUVersion();

            textBoxBKVersion.Text = WinPAC.pac_GetBackplaneID();

            // Uses the string overload of GetReg and passes the path's own length, 42 characters,
            // as the size argument.
            textBoxLastSaveDate.Text = GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\RegistryUpdate", "HKEY_LOCAL_MACHINE\\LANNOTRA\\RegistryUpdate".Length);


            // For the MQ200 hardware ID, a width of 320 in CxScreen shrinks the form to 6/7 of the
            // working area. With integer division, a 320×240 working area gives 274×205.
            if ((Hdwid == "MQ200"))
            {
                uint VGARes = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\CxScreen");
                if (VGARes == 320)
                {
                    this.Height = Screen.PrimaryScreen.WorkingArea.Height * 6 / 7;
                    this.Width = Screen.PrimaryScreen.WorkingArea.Width * 6 / 7;
                }
                // The four entries are in the same order as GetVGAResolution's MQ200 mapping,
                // 320→0 through 1024→3, so the index it returns selects the matching text.
                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("320 * 240");
                cmb_Resolution.Items.Add("640 * 480");
                cmb_Resolution.Items.Add("800 * 600");
                cmb_Resolution.Items.Add("1024 * 768");
                // The & 0x0F keeps the low four bits. The helper results 0–3 pass through
                // unchanged.
                cmb_Bpp.SelectedIndex = (GetVGABpp() & 0x0F);
                cmb_Fre.SelectedIndex = (GetVGAFreq() & 0x0F);
            }
            else if ((Hdwid == "C270W"))
            {
                // Two entries match GetVGAResolution's C270W mapping from the Intel CxScreen
                // value: 640→0 and 800→1. Colour depth and refresh rate are hidden for this
                // family.
                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("640 * 480");
                cmb_Resolution.Items.Add("800 * 600");

                labelBpp.Visible = false;
                labelFre.Visible = false;
                cmb_Bpp.Visible = false;
                cmb_Fre.Visible = false;

            }
            else if (Hdwid.IndexOf("VP57", 0, 4) == 0)
            {
                // GetVGAResolution has no branch for this ID and returns 0, which selects this
                // single entry. The display settings button is disabled, so no display change can
                // be applied.
                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("640 * 480");

                labelBpp.Visible = false;
                labelFre.Visible = false;
                cmb_Bpp.Visible = false;
                cmb_Fre.Visible = false;

                btn_Dis_Setting.Enabled = false;

            }
            else if (Hdwid.IndexOf("VP35", 0, 4) == 0)
            {
                // As in the VP57 branch, the single entry sits at index 0, the index
                // GetVGAResolution returns here.
                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("320 * 240");

                labelBpp.Visible = false;
                labelFre.Visible = false;
                cmb_Bpp.Visible = false;
                cmb_Fre.Visible = false;

                btn_Dis_Setting.Enabled = false;

            }
            // Each branch above lists at least as many items as the largest index GetVGAResolution
            // returns for that ID. An ID that matches no branch keeps the combo box's existing
            // items and still gets index 0.
            cmb_Resolution.SelectedIndex = (GetVGAResolution() & 0x0F);

            GetDotNetCFVersion();
            GetSQLVersion();

            ReadSaveSys();

            SRAMConfig();

            // Stores whether the flash disk is paired, as read from the registry, in the
            // bDataFlash_Paired field.
            bDataFlash_Paired = GetDataFlashPaired();

            // The VP57 and VP35 model texts are fixed strings. Other hardware builds the text from
            // the CPU ID and the slot count.
            if ((Hdwid.IndexOf("VP57", 0, 4) == 0) || (Hdwid.IndexOf("VP35", 0, 4) == 0))
            {
                if (Hdwid.IndexOf("VP57", 0, 4) == 0)
                    textBoxMtype.Text = "VP-25xx (96MB)";
                else
                    textBoxMtype.Text = "VP-23xx (48MB)";
            }
            else
            {
                // The slot count goes into the model text. For example, 8 slots with CPU ID 1
                // gives "WP-884x (96MB)". Any CPU ID other than 0, 1 or 2 shows the fallback text.
                switch (WinPAC.pac_GetCPUID())
                {
                    case 0:
                        textBoxMtype.Text = "WP-8" + slotCount.ToString() + "4x (48MB)";
                        break;

                    case 1:
                        textBoxMtype.Text = "WP-8" + slotCount.ToString() + "4x (96MB)";
                        break;
                    case 2:
                        textBoxMtype.Text = "WP-8" + slotCount.ToString() + "3x (128MB)";
                        break;

                    default:
                        textBoxMtype.Text = "Unknow module";
                        break;
                }
            }


            // Both batteries are queried. BatteryState accepts only 1 and 2 as battery numbers.
            BatteryState(1);  //Battery1
            BatteryState(2);

            HideUnusedSlotTextbox();
        }
        /// <summary>
        /// Greys out the slot rows whose index is at or above the slot count. The controls stay
        /// visible but get a grey label and a borderless grey box. The checks are separate ifs, so
        /// with 4 slots the tests &lt;8, &lt;7, &lt;6 and &lt;5 all pass and rows 7, 6, 5 and 4 are
        /// dimmed while rows 0–3 keep their style. Nothing here restores a dimmed row, so a later
        /// call with a larger count does not undo earlier dimming.
        /// </summary>
        private void HideUnusedSlotTextbox()
        {
            int nSlot = WinPAC.pac_GetSlotCount();

            if (nSlot < 8)
            {
                labelS7.ForeColor = SystemColors.InactiveBorder;
                textBoxS7.BorderStyle = BorderStyle.None;
                textBoxS7.BackColor = Color.Gainsboro;
                lblSlot7.ForeColor = SystemColors.InactiveBorder;
                txtbS7PName.BorderStyle = BorderStyle.None;
                txtbS7PName.BackColor = Color.Gainsboro;
            }
            if (nSlot < 7)
            {
                labelS6.ForeColor = SystemColors.InactiveBorder;
                textBoxS6.BorderStyle = BorderStyle.None;
                textBoxS6.BackColor = Color.Gainsboro;
                lblSlot6.ForeColor = SystemColors.InactiveBorder;
                txtbS6PName.BorderStyle = BorderStyle.None;
                txtbS6PName.BackColor = Color.Gainsboro;
            }
            if (nSlot < 6)
            {
                labelS5.ForeColor = SystemColors.InactiveBorder;
                textBoxS5.BorderStyle = BorderStyle.None;
                textBoxS5.BackColor = Color.Gainsboro;
                lblSlot5.ForeColor = SystemColors.InactiveBorder;
                txtbS5PName.BorderStyle = BorderStyle.None;
                txtbS5PName.BackColor = Color.Gainsboro;
            }
            if (nSlot < 5)
            {
                labelS4.ForeColor = SystemColors.InactiveBorder;
                textBoxS4.BorderStyle = BorderStyle.None;
                textBoxS4.BackColor = Color.Gainsboro;
                lblSlot4.ForeColor = SystemColors.InactiveBorder;
                txtbS4PName.BorderStyle = BorderStyle.None;
                txtbS4PName.BackColor = Color.Gainsboro;
            }
            if (nSlot < 4)
            {
                labelS3.ForeColor = SystemColors.InactiveBorder;
                textBoxS3.BorderStyle = BorderStyle.None;
                textBoxS3.BackColor = Color.Gainsboro;
                lblSlot3.ForeColor = SystemColors.InactiveBorder;
                txtbS3PName.BorderStyle = BorderStyle.None;
                txtbS3PName.BackColor = Color.Gainsboro;
            }
            if (nSlot < 3)
            {
                labelS2.ForeColor = SystemColors.InactiveBorder;
                textBoxS2.BorderStyle = BorderStyle.None;
                textBoxS2.BackColor = Color.Gainsboro;
                lblSlot2.ForeColor = SystemColors.InactiveBorder;
                txtbS2PName.BorderStyle = BorderStyle.None;
                txtbS2PName.BackColor = Color.Gainsboro; ;
            }
            if (nSlot < 2)
            {
                labelS1.ForeColor = SystemColors.InactiveBorder;
                textBoxS1.BorderStyle = BorderStyle.None;
                textBoxS1.BackColor = Color.Gainsboro;
                lblSlot1.ForeColor = SystemColors.InactiveBorder;
                txtbS1PName.BorderStyle = BorderStyle.None;
                txtbS1PName.BackColor = Color.Gainsboro;
            }
            if (nSlot < 1)
            {
                labelS0.ForeColor = SystemColors.InactiveBorder;
                textBoxS0.BorderStyle = BorderStyle.None;
                textBoxS0.BackColor = Color.Gainsboro;
                lblSlot0.ForeColor = SystemColors.InactiveBorder;
                txtbS0PName.BorderStyle = BorderStyle.None;
                txtbS0PName.BackColor = Color.Gainsboro;
            }

        }
        /// <summary>
        /// Returns true only when IsPairedFlash is exactly 1. A value of 0, 2 or any other value
        /// returned by GetReg gives false.
        /// </summary>
        private bool GetDataFlashPaired()
        {
            uint nPair = 0;
            nPair = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\BuiltIn\\FlashDisk\\IsPairedFlash");
            switch (nPair)
            {
                case 1:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Converts the stored screen width into a combo index for the resolution list the load
        /// handler built. MQ200 reads the MQ200 display key and C270W reads the Intel display key.
        /// For example, 800 on C270W gives 1. Unlisted widths and any other hardware ID fall
        /// through to 0, so the first list entry is selected.
        /// </summary>
        private int GetVGAResolution()
        {
            uint VGARes = 0;

            string Hdwid = HardwareID();
            if (Hdwid == "MQ200")
            {
                VGARes = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\CxScreen");

                switch (VGARes)
                {
                    case 320:
                        return 0;
                    case 640:
                        return 1;
                    case 800:
                        return 2;
                    case 1024:
                        return 3;
                    default:
                        break;
                }
            }
            else if (Hdwid == "C270W")
            {
                VGARes = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\Intel\\CxScreen");

                switch (VGARes)
                {
                    case 640:
                        return 0;
                    case 800:
                        return 1;
                    default:
                        break;
                }
            }



            return 0;
        }
        /// <summary>
        /// Reads the MQ200 Bpp value whatever the hardware is. The load handler calls this only for
        /// MQ200. It maps 2, 4, 8 and 16 to indices 0–3, and any other value gives 0, the same as
        /// 2.
        /// </summary>
        private int GetVGABpp()
        {
            uint VGABpp = 0;
            VGABpp = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\Bpp");
            switch (VGABpp)
            {
                case 2:
                    return 0;
                case 4:
                    return 1;
                case 8:
                    return 2;
                case 16:
                    return 3;
                default:
                    break;
            }
            return 0;
        }
        /// <summary>
        /// Maps refresh rates 50, 60, 70 and 75 to indices 0–3. An unlisted rate such as 72 also
        /// gives 0, so it cannot be told apart from 50.
        /// </summary>
        private int GetVGAFreq()
        {
            uint VGAFreq = 0;
            VGAFreq = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\Freq");
            switch (VGAFreq)
            {
                case 50:
                    return 0;
                case 60:
                    return 1;
                case 70:
                    return 2;
                case 75:
                    return 3;
                default:
                    break;
            }
            return 0;
        }
        /// <summary>
        /// Updates one battery's text box from the level the library reports. Level 1 shows "OK" in
        /// black. Level 0 turns the text red and starts that battery's timer. Any other level
        /// changes nothing. BatteryNo must be 1 or 2: with level 1, a battery number of 3 would
        /// index past the end of the two-element array.
        /// </summary>
        private void BatteryState(int BatteryNo)
        {
            switch (WinPAC.pac_GetBatteryLevel(BatteryNo))
            {
                case 1:
                    strBatteryState[BatteryNo - 1] = "OK";
                    // Only this battery's blink timer stops; the other battery's keeps running.
                    if (BatteryNo == 1)
                    {
                        txtbBattery1.ForeColor = Color.Black;
                        txtbBattery1.Text = strBatteryState[BatteryNo - 1];
                        timerBattery1.Enabled = false;
                    }
                    else if (BatteryNo == 2)
                    {
                        txtbBattery2.ForeColor = Color.Black;
                        txtbBattery2.Text = strBatteryState[BatteryNo - 1];
                        timerBattery2.Enabled = false;
                    }
                    break;
                // The text is not set here, so the box keeps whatever it showed before and only
                // its colour and timer change.
                case 0:
                    if (BatteryNo == 1)
                    {
                        txtbBattery1.ForeColor = Color.Red;
                        timerBattery1.Enabled = true;
                    }
                    else if (BatteryNo == 2)
                    {
                        txtbBattery2.ForeColor = Color.Red;
                        timerBattery2.Enabled = true;
                    }
                    break;

                default:


                    break;

            }

        }
        /// <summary>
        /// Probes in a fixed order. The MQ200 display key wins even if a MODULETYPE key also
        /// exists. Next, MODULETYPE's HWID string is read with size 64. A device with neither key
        /// is reported as "C270W". Each call reads the registry again.
        /// </summary>
        private string HardwareID()
        {
            if (FindReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\"))
                return "MQ200";
            else if (FindReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\"))
                return GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\HWID", 64);
            else
                return "C270W";

        }
        /// <summary>
        /// Shows the .NET Compact Framework version registered under the key. With exactly one
        /// value, index 0 is shown. Any other count, including 0 or 3 or more, reads only indices 0
        /// and 1. The 16-space strings are passed as the output buffers.
        /// </summary>
        private void GetDotNetCFVersion()
        {
            uint ValueCnt;
            String pszDataOut = new String(' ', 16);
            String pszDataOut2 = new String(' ', 16);

            String strVersion;
            ValueCnt = WinPAC.pac_RegCountValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework");
            if (ValueCnt == 1)
            {
                WinPAC.pac_RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 0, pszDataOut);
                textBoxDotNet.Text = pszDataOut;
            }
            else
            {
                WinPAC.pac_RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 0, pszDataOut);
                WinPAC.pac_RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 1, pszDataOut2);

                // Compares only the first character as an integer. "3.5…" against "2.0…" picks the
                // first value. Equal first digits, such as "3.5" and "3.9", pick the second
                // because the test is a strict >. If that first character is not a digit,
                // Convert.ToInt32 throws a FormatException.
                if (Convert.ToInt32(pszDataOut.Substring(0, 1)) > Convert.ToInt32(pszDataOut2.Substring(0, 1)))
                    strVersion = pszDataOut;
                else
                    strVersion = pszDataOut2;
                textBoxDotNet.Text = strVersion;
            }


        }

        /// <summary>
        /// Passes a 32-space string and a size of 32 for the version value, then shows that string
        /// in the text box.
        /// </summary>
        private void GetSQLVersion()
        {
            String pszDataOut = new String(' ', 32);
            WinPAC.pac_RegGetString("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft SQL Server Compact Edition\\v3.5\\Version", pszDataOut, 32);
            textBoxSQL.Text = pszDataOut;
        }



        /// <summary>
        /// Starts the registry viewer from a fixed path. Any exception from Process.Start, such as
        /// a missing file, shows the warning box instead.
        /// </summary>
        private void buttonViewReg_Click(object sender, System.EventArgs e)
        {
            try
            {

                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
                psi.FileName = "\\System_Disk\\Tools\\RegistryViewer\\RegView.exe";
                psi.Arguments = "";

                System.Diagnostics.Process.Start(psi);

            }
            catch (Exception)
            {
                MessageBox.Show("Can not find Registry Viwer!", "Warning!");
            }



        }

        /// <summary>
        /// Each check-state change writes the AutoHide default at once, 1 when checked and 0 when
        /// not. No separate save step exists.
        /// </summary>
        private void checkBoxAutoHide_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (checkBoxAutoHide.Checked)
            {
                SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\AutoHide\\Default", 1);
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\AutoHide\\Default", 0);
            }


        }


        /// <summary>
        /// Like the AutoHide handler, this writes the OnTop default at once: 1 when checked, 0 when
        /// not.
        /// </summary>
        private void checkBoxOnTop_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (checkBoxOnTop.Checked)
            {
                SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\OnTop\\Default", 1);
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\OnTop\\Default", 0);
            }

        }

        /// <summary>
        /// Writes the text box as the FTP default directory with a size of 128. The text is not
        /// checked first.
        /// </summary>
        private void buttonFTP_Click(object sender, System.EventArgs e)
        {

            SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\DefaultDir", textBoxFTP.Text, 128);


        }

        /// <summary>
        /// Sets the Default value of the HTTP virtual root "/" to the text box contents, with a
        /// size of 128.
        /// </summary>
        private void buttonHTTP_Click(object sender, System.EventArgs e)
        {

            SetReg("HKEY_LOCAL_MACHINE\\Comm\\HTTPD\\VROOTS\\/\\Default", textBoxHTTP.Text, 128);
        }

        /// <summary>
        /// Writes the current values of the FTPFlag and FTPAllow fields. The radio handlers below
        /// already write these same two registry values on each change.
        /// </summary>
        private void buttonFTP1SaveSetting_Click(object sender, System.EventArgs e)
        {
            SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled", FTPFlag);
            SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous", FTPAllow);
        }

        /// <summary>
        /// Tests the Enable button first. If neither button is checked, nothing is written.
        /// </summary>
        private void radioButtonFTPDisable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonFTPEnable.Checked)
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled", 1);
            else if (radioButtonFTPDisable.Checked)
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled", 0);
        }

        /// <summary>
        /// Same pattern as the FTP enable handler: Allow writes 1, Unallow writes 0, and neither
        /// writes nothing.
        /// </summary>
        private void radioButtonUnallow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonAllow.Checked)
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous", 1);
            else if (radioButtonUnallow.Checked)
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous", 0);
        }

        /// <summary>
        /// With DHCP on, the four address boxes become read-only. Any other state makes them
        /// editable.
        /// </summary>
        private void radioButtonDHCPDisable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonDHCPEnable.Checked)
            {
                textBoxIP.ReadOnly = true;
                textBoxMask.ReadOnly = true;
                textBoxGate.ReadOnly = true;
                textBoxDNS.ReadOnly = true;

            }
            else
            {
                textBoxIP.ReadOnly = false;
                textBoxMask.ReadOnly = false;
                textBoxGate.ReadOnly = false;
                textBoxDNS.ReadOnly = false;
            }
        }

        /// <summary>
        /// The second adapter's logic runs the other way: the static-address button makes its boxes
        /// editable.
        /// </summary>
        private void radioButtonIP2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonIP2.Checked)
            {
                textBoxIP2.ReadOnly = false;
                textBoxMask2.ReadOnly = false;
                textBoxGate2.ReadOnly = false;
                textBoxDNS2.ReadOnly = false;
            }
            else
            {
                textBoxIP2.ReadOnly = true;
                textBoxMask2.ReadOnly = true;
                textBoxGate2.ReadOnly = true;
                textBoxDNS2.ReadOnly = true;

            }
        }

        /// <summary>
        /// With static addressing, each of the four fields is checked and written on its own. An
        /// invalid field shows a Retry/Cancel box, but the method then goes on to the next field.
        /// For example, a bad IP with a valid mask still writes the mask. If neither radio button
        /// is checked, nothing is written.
        /// </summary>
        private void buttonIPset_Click(object sender, System.EventArgs e)
        {
            if (radioButtonDHCPDisable.Checked)
            {
                // EnableDHCP is set to 0 only with a valid address, so one that fails this check
                // leaves the adapter's addressing as it was.
                if (ipAddressPattern.IsMatch(textBoxIP.Text))
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\EnableDHCP", 0);
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\IpAddress", textBoxIP.Text, 64);
                }
                else
                {

                    // Retry blanks the box to a single space and focuses it. Cancel moves the
                    // focus to the tab control. Neither choice stops the checks of the remaining
                    // fields.
                    DialogResult r = MessageBox.Show("IP input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (r == System.Windows.Forms.DialogResult.Retry)
                    {
                        textBoxIP.Text = " ";
                        textBoxIP.Focus();
                    }
                    else if (r == System.Windows.Forms.DialogResult.Cancel)
                    {
                        tabControl.Focus();
                    }


                }
                // The mask is written whether or not the IP passed its check.
                if (ipAddressPattern.IsMatch(textBoxMask.Text))
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\Subnetmask", textBoxMask.Text, 64);
                }
                else
                {

                    DialogResult r = MessageBox.Show("Mask input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (r == System.Windows.Forms.DialogResult.Retry)
                    {
                        textBoxMask.Text = " ";
                        textBoxMask.Focus();
                    }
                    else if (r == System.Windows.Forms.DialogResult.Cancel)
                    {
                        tabControl.Focus();
                    }


                }
                if (ipAddressPattern.IsMatch(textBoxGate.Text))
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DefaultGateway", textBoxGate.Text, 64);
                }
                else
                {

                    DialogResult r = MessageBox.Show("Gateway input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (r == System.Windows.Forms.DialogResult.Retry)
                    {
                        textBoxGate.Text = " ";
                        textBoxGate.Focus();
                    }
                    else if (r == System.Windows.Forms.DialogResult.Cancel)
                    {
                        tabControl.Focus();
                    }


                }
                if (ipAddressPattern.IsMatch(textBoxDNS.Text))
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DNS", textBoxDNS.Text, 64);
                }
                else
                {

                    DialogResult r = MessageBox.Show("DNS input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (r == System.Windows.Forms.DialogResult.Retry)
                    {
                        textBoxDNS.Text = " ";
                        textBoxDNS.Focus();
                    }
                    else if (r == System.Windows.Forms.DialogResult.Cancel)
                    {
                        tabControl.Focus();
                    }


                }

            }
            else if (radioButtonDHCPEnable.Checked)
            {
                // Deletes the stored DNS value before setting EnableDHCP to 1. The stored IP, mask
                // and gateway values are left in place.
                WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DNS");
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\EnableDHCP", 1);


            }
        }

        /// <summary>
        /// Handles the second adapter like the first, but uses the LAN2 registry keys and the
        /// radioButtonIP2 and radioButtonDHCP2 buttons.
        /// </summary>
        private void buttonIPset2_Click(object sender, System.EventArgs e)
        {
            if (radioButtonIP2.Checked)
            {
                // Same order as the first adapter: the EnableDHCP value of 0 is written with a
                // valid address, and each of the four fields is checked and written on its own.
                if (ipAddressPattern.IsMatch(textBoxIP2.Text))
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\EnableDHCP", 0);
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\IpAddress", textBoxIP2.Text, 64);
                }
                else
                {

                    DialogResult r = MessageBox.Show("IP input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (r == System.Windows.Forms.DialogResult.Retry)
                    {
                        textBoxIP2.Text = " ";
                        textBoxIP2.Focus();
                    }
                    else if (r == System.Windows.Forms.DialogResult.Cancel)
                    {
                        tabControl.Focus();
                    }


                }
                if (ipAddressPattern.IsMatch(textBoxMask2.Text))
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\Subnetmask", textBoxMask2.Text, 64);
                }
                else
                {

                    DialogResult r = MessageBox.Show("Mask input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (r == System.Windows.Forms.DialogResult.Retry)
                    {
                        textBoxMask2.Text = " ";
                        textBoxMask2.Focus();
                    }
                    else if (r == System.Windows.Forms.DialogResult.Cancel)
                    {
                        tabControl.Focus();
                    }


                }
                if (ipAddressPattern.IsMatch(textBoxGate2.Text))
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DefaultGateway", textBoxGate2.Text, 64);
                }
                else
                {

                    DialogResult r = MessageBox.Show("Gateway input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (r == System.Windows.Forms.DialogResult.Retry)
                    {
                        textBoxGate2.Text = " ";
                        textBoxGate2.Focus();
                    }
                    else if (r == System.Windows.Forms.DialogResult.Cancel)
                    {
                        tabControl.Focus();
                    }


                }
                if (ipAddressPattern.IsMatch(textBoxDNS2.Text))
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DNS", textBoxDNS2.Text, 64);
                }
                else
                {

                    DialogResult r = MessageBox.Show("DNS input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (r == System.Windows.Forms.DialogResult.Retry)
                    {
                        textBoxDNS2.Text = " ";
                        textBoxDNS2.Focus();
                    }
                    else if (r == System.Windows.Forms.DialogResult.Cancel)
                    {
                        tabControl.Focus();
                    }


                }

            }
            else if (radioButtonDHCP2.Checked)
            {
                // As for the first adapter, the DNS value is removed and the other static values
                // stay in the registry.
                WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DNS");
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\EnableDHCP", 1);


            }
        }

 /// <summary>
 /// Each browse button passes its box's current path, so a cancelled dialog leaves the box
 /// unchanged.
 /// </summary>
 private void buttonBro1_Click(object sender, System.EventArgs e)
        {
            textBoxPro1.Text = OpenDlgEXE(textBoxPro1.Text);
        }

        private void buttonBro2_Click(object sender, System.EventArgs e)
        {
            textBoxPro2.Text = OpenDlgEXE(textBoxPro2.Text);
        }

        private void buttonBro3_Click(object sender, System.EventArgs e)
        {
            textBoxPro3.Text = OpenDlgEXE(textBoxPro3.Text);
        }

        private void buttonBro4_Click(object sender, System.EventArgs e)
        {
            textBoxPro4.Text = OpenDlgEXE(textBoxPro4.Text);
        }

        private void buttonBro5_Click(object sender, System.EventArgs e)
        {
            textBoxPro5.Text = OpenDlgEXE(textBoxPro5.Text);
        }

        private void buttonBro6_Click(object sender, System.EventArgs e)
        {
            textBoxPro6.Text = OpenDlgEXE(textBoxPro6.Text);
        }

        private void buttonBro7_Click(object sender, System.EventArgs e)
        {
            textBoxPro7.Text = OpenDlgEXE(textBoxPro7.Text);
        }

        private void buttonBro8_Click(object sender, System.EventArgs e)
        {
            textBoxPro8.Text = OpenDlgEXE(textBoxPro8.Text);
        }

        private void buttonBro9_Click(object sender, System.EventArgs e)
        {
            textBoxPro9.Text = OpenDlgEXE(textBoxPro9.Text);
        }

        private void buttonBro10_Click(object sender, System.EventArgs e)
        {
            textBoxPro10.Text = OpenDlgEXE(textBoxPro10.Text);
        }

        /// <summary>
        /// Returns the path the user picked; a cancelled dialog returns pathFile, the box's own
        /// path, and an ArgumentException returns null, which the caller puts straight into the
        /// text box.
        /// </summary>
        public String OpenDlgEXE(String pathFile)
        {
            // Create a new instance of the OpenFileDialog class.
            OpenFileDialog objDialog = new OpenFileDialog();
            // Set filters for file extension and default file extension.
            objDialog.Filter = "exe files (*.exe)|*.exe| bat files (*.bat)|*.bat";

            // Detect whether the dialog is launched correctly.
            try
            {
                // pathFile is replaced only when the user confirms a file with OK.
                if (objDialog.ShowDialog() == DialogResult.OK)
                {
                    pathFile = "";
                    pathFile = objDialog.FileName;
                }
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show("Unable to load file: " + ex.Message);
                pathFile = null;
            }
            // Runs after success, cancel or a caught ArgumentException. Other exception types
            // leave the method before this line.
            objDialog.Dispose();

            return pathFile;
        }

        /// <summary>
        /// Writes program boxes 1–10 to the Launch81 through Launch90 values in order, each with a
        /// size of 128. Empty boxes are written too, as empty text.
        /// </summary>
        private void buttonSaveSet_Click(object sender, System.EventArgs e)
        {

            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch81", textBoxPro1.Text, 128);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch82", textBoxPro2.Text, 128);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch83", textBoxPro3.Text, 128);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch84", textBoxPro4.Text, 128);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch85", textBoxPro5.Text, 128);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch86", textBoxPro6.Text, 128);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch87", textBoxPro7.Text, 128);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch88", textBoxPro8.Text, 128);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch89", textBoxPro9.Text, 128);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch90", textBoxPro10.Text, 128);


        }
	 
    }



}
