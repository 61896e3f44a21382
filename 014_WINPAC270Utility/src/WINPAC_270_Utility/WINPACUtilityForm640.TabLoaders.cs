/*
 * Loads controller settings into a tabbed form and writes some of them back. Selecting a tab runs
 * one loader, which reads registry values, slot modules or memory pages and fills that tab's
 * controls. Any exception from a loader ends in one warning box. Small GetReg, SetReg and FindReg
 * wrappers route registry access through the WinPAC library, and the save handlers use them to
 * write the auto-start program list and the memory split. State shared across calls includes
 * ShowMessage (set before ReadSlot so the unknown-board note appears once), gPageSize (stored by
 * SRAMConfig for the track bar handler) and the scan and mismatch timers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Microsoft.Win32;
using WinPacNet;

/// <summary>
/// Both enums are declared outside the namespace, so they belong to the global namespace and are
/// reachable from any namespace without a using directive.
/// </summary>
enum GPIORegType
{
    DirectionReg = 0,
    OutputReg = 1,
    InputReg = 2
}

enum OSFileType
{
    Config_Boot = 0,
    Config_Emergcy = 1,
    Config_Platfrom_FS = 2,
    Config_Data_FS = 3
}

namespace WINPAC_270_Utility
{
    public partial class WINPACUtilityForm640 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saves the ten auto-start program boxes; box N pairs with registry values Depend(80+N)
        /// and Launch(80+N), so box 10 maps to Depend90 and Launch90.
        /// </summary>
        private void buttonSaveSet_Click(object sender, EventArgs e)
        {
            // The Depend values are written only when the OS version string matches neither of the
            // two listed versions; on those two versions just the Launch values below are saved.
            if (WinPAC.pac_GetOSVersion() != "1.4.2.1" && WinPAC.pac_GetOSVersion() != "1.0.0.7")
            {
                RegistryKey oRegKey1, oRegKey2, oRegKey3, oRegKey4, oRegKey5, oRegKey6, oRegKey7, oRegKey8, oRegKey9, oRegKey10;

                // An empty box removes its Depend value, and a non-empty box sets it to the two
                // bytes 'F' and 0 as binary data.
                if (textBoxPro1.Text == "")
                    WinPAC.pac_RegDeleteValue(("HKEY_LOCAL_MACHINE\\init\\Depend81"));
                else
                {
                    // This write goes through the .NET Registry class, not the WinPAC wrappers;
                    // OpenSubKey with true opens init for writing, and the key is closed right
                    // after each single value is set.
                    oRegKey1 = Registry.LocalMachine.OpenSubKey("init", true);
                    oRegKey1.SetValue("Depend81", new byte[] { (byte)'F', 0 }, RegistryValueKind.Binary);
                    oRegKey1.Close();
                }

                if (textBoxPro2.Text == "")
                    WinPAC.pac_RegDeleteValue(("HKEY_LOCAL_MACHINE\\init\\Depend82"));
                else
                {
                    oRegKey2 = Registry.LocalMachine.OpenSubKey("init", true);
                    oRegKey2.SetValue("Depend82", new byte[] { (byte)'F', 0 }, RegistryValueKind.Binary);
                    oRegKey2.Close();
                }

                if (textBoxPro3.Text == "")
                    WinPAC.pac_RegDeleteValue(("HKEY_LOCAL_MACHINE\\init\\Depend83"));
                else
                {
                    oRegKey3 = Registry.LocalMachine.OpenSubKey("init", true);
                    oRegKey3.SetValue("Depend83", new byte[] { (byte)'F', 0 }, RegistryValueKind.Binary);
                    oRegKey3.Close();
                }

                if (textBoxPro4.Text == "")
                    WinPAC.pac_RegDeleteValue(("HKEY_LOCAL_MACHINE\\init\\Depend84"));
                else
                {
                    oRegKey4 = Registry.LocalMachine.OpenSubKey("init", true);
                    oRegKey4.SetValue("Depend84", new byte[] { (byte)'F', 0 }, RegistryValueKind.Binary);
                    oRegKey4.Close();
                }

                if (textBoxPro5.Text == "")
                    WinPAC.pac_RegDeleteValue(("HKEY_LOCAL_MACHINE\\init\\Depend85"));
                else
                {
                    oRegKey5 = Registry.LocalMachine.OpenSubKey("init", true);
                    oRegKey5.SetValue("Depend85", new byte[] { (byte)'F', 0 }, RegistryValueKind.Binary);
                    oRegKey5.Close();
                }

                if (textBoxPro6.Text == "")
                    WinPAC.pac_RegDeleteValue(("HKEY_LOCAL_MACHINE\\init\\Depend86"));
                else
                {
                    oRegKey6 = Registry.LocalMachine.OpenSubKey("init", true);
                    oRegKey6.SetValue("Depend86", new byte[] { (byte)'F', 0 }, RegistryValueKind.Binary);
                    oRegKey6.Close();
                }

                if (textBoxPro7.Text == "")
                    WinPAC.pac_RegDeleteValue(("HKEY_LOCAL_MACHINE\\init\\Depend87"));
                else
                {
                    oRegKey7 = Registry.LocalMachine.OpenSubKey("init", true);
                    oRegKey7.SetValue("Depend87", new byte[] { (byte)'F', 0 }, RegistryValueKind.Binary);
                    oRegKey7.Close();
                }

                if (textBoxPro8.Text == "")
                    WinPAC.pac_RegDeleteValue(("HKEY_LOCAL_MACHINE\\init\\Depend88"));
                else
                {
                    oRegKey8 = Registry.LocalMachine.OpenSubKey("init", true);
                    oRegKey8.SetValue("Depend88", new byte[] { (byte)'F', 0 }, RegistryValueKind.Binary);
                    oRegKey8.Close();
                }

                if (textBoxPro9.Text == "")
                    WinPAC.pac_RegDeleteValue(("HKEY_LOCAL_MACHINE\\init\\Depend89"));
                else
                {
                    oRegKey9 = Registry.LocalMachine.OpenSubKey("init", true);
                    oRegKey9.SetValue("Depend89", new byte[] { (byte)'F', 0 }, RegistryValueKind.Binary);
                    oRegKey9.Close();
                }

                if (textBoxPro10.Text == "")
                    WinPAC.pac_RegDeleteValue(("HKEY_LOCAL_MACHINE\\init\\Depend90"));
                else
                {
                    oRegKey10 = Registry.LocalMachine.OpenSubKey("init", true);
                    oRegKey10.SetValue("Depend90", new byte[] { (byte)'F', 0 }, RegistryValueKind.Binary);
                    oRegKey10.Close();
                }
            }

            // Every Launch value is written whatever the version check decided, and empty boxes
            // store empty strings rather than deleting the value; the length of 64 becomes a
            // 256-byte limit inside SetReg.
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch81", textBoxPro1.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch82", textBoxPro2.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch83", textBoxPro3.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch84", textBoxPro4.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch85", textBoxPro5.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch86", textBoxPro6.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch87", textBoxPro7.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch88", textBoxPro8.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch89", textBoxPro9.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch90", textBoxPro10.Text, 64);
        }

        /// <summary>
        /// The loader is picked by the Name of the selected page, not its index, so reordering tabs
        /// does not change which loader runs.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string nowTab = tabControl.TabPages[tabControl.SelectedIndex].Name;

            // One try block covers every loader, so a failure in any of them shows a warning box
            // while the selected tab stays on screen with whatever fields were already filled.
            try
            {
                switch (nowTab)
                {
                    case "tabSaveReg":
                        ReadSaveSys();
                        this.timerBattery1.Enabled = true;
                        break;

                    // Before the slots are read, the scan timer and its label are turned off;
                    // ReadSlot turns the timer back on if it finds a module that reports 0xff and
                    // the serial port could not be opened.
                    case "tabSysCon":
                        timer87KnotScan.Enabled = false;
                        lbl87Knotscan.Visible = false;
                        TextBox[] textBoxS = { textBoxS0, textBoxS1, textBoxS2, textBoxS3, textBoxS4, textBoxS5, textBoxS6, textBoxS7 };
                        // Setting ShowMessage to true lets ReadSlot show the unknown-board note
                        // once during this read.
                        ShowMessage = true;
                        ReadSlot(textBoxS);

                        // The HWID string is read afresh for each test; Substring(0, 6) compares
                        // its first six characters, so an HWID shorter than six characters would
                        // throw and land in the catch below.
                        if (GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\HWID", 64).Substring(0, 6) == "WP5XXX")
                        {
                            this.timer87KnotScan.Enabled = false;
                        }

                        // The first group covers HWIDs starting with WP8X4X or WP5XXX, or having
                        // "57" as their third and fourth characters. WP8X3X and WP8X5X go to the
                        // else-if, and any other HWID leaves both flash boxes unchanged.
                        if (
                            GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\HWID", 64).Substring(0, 6) == "WP8X4X" ||
                            GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\HWID", 64).Substring(2, 2) == "57" ||
                            GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\HWID", 64).IndexOf("WP5XXX", 0, 6) == 0
                            )
                        {
                            // FlashDevice_type() returning 1 selects the Intel J3 texts chosen by
                            // ShowFlashtype(); any other result probes the chips, where a probe
                            // result of 7 selects the MXIC text and anything else the Samsung
                            // text.
                            if (FlashDevice_type() == 1)
                            {
                                if (ShowFlashtype() == 1)
                                {//8x4x
                                    textBoxFlashType.Text = "Intel J3 95ns X 1";
                                    textBoxFlashTypeOS.Text = "Intel J3 105ns X 2";
                                }
                                else if (ShowFlashtype() == 3)
                                {//8x7x
                                    textBoxFlashType.Text = "Intel J3 105ns X 1";
                                    textBoxFlashTypeOS.Text = "Intel J3 105ns X 2";
                                }
                                else if (ShowFlashtype() == 2)
                                {//8x9x
                                    textBoxFlashType.Text = "Intel J3 75ns X 1";
                                    textBoxFlashTypeOS.Text = "Intel J3 75ns X 1";
                                }
                                else
                                {//8x5x
                                    textBoxFlashType.Text = "Intel J3 95ns X 1";
                                    textBoxFlashTypeOS.Text = "Intel J3 95ns X 2";
                                }
                            }
                            else
                            {
                                // For WP5XXX both boxes come from the boot probe alone with a
                                // count of 1; the other HWIDs in this group probe boot and data
                                // separately, passing false to the data probe.
                                if (GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\HWID", 64).IndexOf("WP5XXX", 0, 6) == 0)
                                {
                                    if (CheckMX29Flash_Boot() == 7)
                                    {
                                        textBoxFlashTypeOS.Text = "MXIC MX29GL256F X 1";
                                        textBoxFlashType.Text = "MXIC MX29GL256F X 1";
                                    }
                                    else
                                    {
                                        textBoxFlashTypeOS.Text = "Samsung K8 70ns X 1";
                                        textBoxFlashType.Text = "Samsung K8 70ns X 1";
                                    }
                                }
                                else
                                {
                                    if (CheckMX29Flash_Boot() == 7)
                                    {
                                        textBoxFlashTypeOS.Text = "MXIC MX29GL256F X 2";
                                    }
                                    else
                                    {
                                        textBoxFlashTypeOS.Text = "Samsung K8 70ns X 2";
                                    }

                                    if (CheckMX29Flash_Data(false) == 7)
                                    {
                                        textBoxFlashType.Text = "MXIC MX29GL256F X 1";
                                    }
                                    else
                                    {
                                        textBoxFlashType.Text = "Samsung K8 70ns X 1";
                                    }
                                }
                            }
                        }
                        else if (
                            GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\HWID", 64).Substring(0, 6) == "WP8X3X" ||
                            GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\HWID", 64).Substring(0, 6) == "WP8X5X"
                        )
                        {
                            if (FlashDevice_type() == 1)
                            {
                                if (ShowFlashtype_8x3x() == 1)
                                {//8x34
                                    textBoxFlashType.Text = "Intel J3 95ns X 2";
                                    textBoxFlashTypeOS.Text = "Intel J3 105ns X 2";
                                }
                                else if (ShowFlashtype_8x3x() == 3)
                                {//8x3x
                                    textBoxFlashType.Text = "Intel J3 105ns X 2";
                                    textBoxFlashTypeOS.Text = "Intel J3 105ns X 2";
                                }
                                else
                                {//8x55
                                    textBoxFlashType.Text = "Intel J3 95ns X 2";
                                    textBoxFlashTypeOS.Text = "Intel J3 95ns X 2";
                                }
                            }
                            else
                            {
                                // Here the data probe is called with true, and both boxes show a
                                // count of 2.
                                if (CheckMX29Flash_Boot() == 7)
                                {
                                    textBoxFlashTypeOS.Text = "MXIC MX29GL256F X 2";
                                }
                                else
                                {
                                    textBoxFlashTypeOS.Text = "Samsung K8 70ns X 2";
                                }

                                if (CheckMX29Flash_Data(true) == 7)
                                {
                                    textBoxFlashType.Text = "MXIC MX29GL256F X 2";
                                }
                                else
                                {
                                    textBoxFlashType.Text = "Samsung K8 70ns X 2";
                                }
                            }
                        }
                        break;

                    case "tabIP":
                        ReadNetwork();
                        break;

                    case "tabPageFTP":
                        ReadFTPCfg();
                        break;

                    case "tabAutoExe":
                        ReadExe();
                        break;
                    case "tabSlotSerial":
                        MulitSerialPortWizardInit();
                        break;
                    case "tabConfigSet":
                        SRAMConfig();
                        break;
                    case "tabPageBKCP":
                        ReadBKCP();
                        break;
                    case "tabKey":
                        this.ReadKeyProperty();
                        break;
                }
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("Unexpected error occurs!\n" + err.Message, "Warning!");
            }
        }
        /// <summary>
        /// Stops the mismatch timer and clears the flash flags and the eight slot labels. The flag
        /// loop runs up to pac_GetSlotCount(), so PMismatch_Flash needs at least that many entries,
        /// while the labels are hidden for all eight slots whatever the count.
        /// </summary>
        private void SetPortMismatchDefaultValue()
        {
            this.timerPMismatch.Enabled = false;
            for (int i = 0; i < WinPAC.pac_GetSlotCount(); i++)
            {
                this.PMismatch_Flash[i] = false;
            }
            this.lblPmatch_S0.Visible = false;
            this.lblPmatch_S1.Visible = false;
            this.lblPmatch_S2.Visible = false;
            this.lblPmatch_S3.Visible = false;
            this.lblPmatch_S4.Visible = false;
            this.lblPmatch_S5.Visible = false;
            this.lblPmatch_S6.Visible = false;
            this.lblPmatch_S7.Visible = false;
        }

        /// <summary>
        /// Reads a string value through a 256-space buffer, which is the string handed to
        /// pac_RegGetString and then returned. The byte limit passed is Length times 4, so 64 gives
        /// 256 and 128 gives 512.
        /// </summary>
        private string GetReg(string KeyName, int Length)
        {
            string returnValue;
            returnValue = new string(' ', 256);
            // The bool result of pac_RegGetString is dropped, so a failed read still returns the
            // buffer string; ReadNetwork checks that result itself before it trusts DHCP values.
            WinPAC.pac_RegGetString(KeyName, returnValue, (uint)(Length * 4));
            return returnValue;
        }

        /// <summary>
        /// DWORD overload; the whole result comes from pac_RegGetDWORD, so a caller cannot tell a
        /// missing value from a stored one unless it calls FindReg first.
        /// </summary>
        private UInt32 GetReg(string KeyName)
        {
            return WinPAC.pac_RegGetDWORD(KeyName);
        }

        /// <summary>
        /// Writes a string with the same Length times 4 byte limit as the reading overload; 64
        /// gives 256 bytes.
        /// </summary>
        private void SetReg(string KeyName, string assignStr, int Length)
        {
            WinPAC.pac_RegSetString(KeyName, assignStr, (UInt32)(Length * 4));
        }

        private void SetReg(string KeyName, UInt32 Val)
        {
            WinPAC.pac_RegSetDWORD(KeyName, Val);
        }

        /// <summary>
        /// Only the result of pac_RegKeyExist decides the answer; ReadSaveSys calls this before a
        /// DWORD read so that a missing value counts as off.
        /// </summary>
        private bool FindReg(string KeyName)
        {
            if (WinPAC.pac_RegKeyExist(KeyName))
                return true;
            return false;
        }

        /// <summary>
        /// Fills the HTTP root box and four check boxes; each DWORD flag is checked only when it
        /// equals 1, so 0 and every other value leave its box unchecked.
        /// </summary>
        public void ReadSaveSys()
        {
            UInt32 autoHide = 0;
            UInt32 onTop = 0;
            UInt32 emptyDesktop = 0;


            // The box is set to a single space first and then overwritten by the registry read on
            // the next line.
            this.textBoxHTTP.Text = " ";
            this.textBoxHTTP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\HTTPD\\VROOTS\\/\\Default", 64);



            autoHide = GetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\AutoHide\\Default");
            if (autoHide == 1)
                this.checkBoxAutoHide.Checked = true;
            else
                this.checkBoxAutoHide.Checked = false;
            //Task Bar auto Hide

            onTop = GetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\OnTop\\Default");
            if (onTop == 1)
                this.checkBoxOnTop.Checked = true;
            else
                this.checkBoxOnTop.Checked = false;
            //Task Bar Always on Top (please reboot)

            emptyDesktop = GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\emptydesktop");
            if (emptyDesktop == 1)
                this.checkBoxemptydesktop.Checked = true;
            else
                this.checkBoxemptydesktop.Checked = false;
            //Empty Desktop at Startup

            string keyRegPath = "HKEY_LOCAL_MACHINE\\Drivers\\BuiltIN\\Backlight\\ActiveKeyF6";
            // The && stops evaluation when the value is absent, so GetReg is only read for a value
            // that exists, and a missing value leaves the box unchecked.
            if (FindReg(keyRegPath) && GetReg(keyRegPath) == 1)
                this.chkF6Backlight.CheckState = System.Windows.Forms.CheckState.Checked;
            else
                this.chkF6Backlight.CheckState = System.Windows.Forms.CheckState.Unchecked;
        }
        /// <summary>
        /// Loads the FTP server settings. Each flag is read as zero or nonzero: 0 selects the
        /// disable or deny radio button, and any other value, not just 1, selects enable or allow.
        /// </summary>
        public void ReadFTPCfg()
        {
            UInt32 ftpEnabled = 0;
            UInt32 allowAnonymous = 0;
            //FTP Server
            ftpEnabled = GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled");
            allowAnonymous = GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous");

            //FTP
            this.textBoxFTP.Text = " ";
            this.textBoxFTP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\DefaultDir", 64);

            if (ftpEnabled == 0)
                this.radioButtonFTPDisable.Checked = true;
            else
                this.radioButtonFTPEnable.Checked = true;

            //Anonymous Logon
            if (allowAnonymous == 0)
                this.radioButtonUnallow.Checked = true;
            else
                this.radioButtonAllow.Checked = true;

            //Anonymous Upload 
            allowAnonymous = GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymousUpload");
            // The allowAnonymous variable is reused here for the upload flag, so from this point
            // it no longer holds the logon value tested above.
            if (allowAnonymous == 0)
                this.radioButtonUnAllowUpload.Checked = true;
            else
                this.radioButtonAllowUpload.Checked = true;
        }

        /// <summary>
        /// Marked unsafe only to pass &amp;programPage as a pointer. Sizes are page counts times
        /// pageSize with "KB" added; for example, pageSize 4, TotalPage 4096 and
        /// currnentProgramMemoryPage 1024 show 4096KB for storage and (4096 - 1024) * 4 = 12288KB
        /// for program memory.
        /// </summary>
        public unsafe void SRAMConfig()
        {
            UInt32 pageSize = 0;
            UInt32 TotalPage = 0;
            UInt32 remainPage = 0, AllocatedPage = 0;
            UInt32 programPage = 0;
            UInt32 currnentProgramMemoryPage = 0;
            GetMemoryInfo(ref pageSize, ref TotalPage, ref remainPage, ref AllocatedPage, ref currnentProgramMemoryPage);
            GetProgramInformation(pageSize, &programPage);

            // Maximum is set before Value, because a Value above the old Maximum makes TrackBar
            // throw. Convert.ToInt32 throws for counts above int.MaxValue, which the tab handler's
            // catch turns into a warning box.
            this.trackBar1.Minimum = 0;
            this.trackBar1.Maximum = Convert.ToInt32(TotalPage);
            this.labelUseStor.Text = (Convert.ToString(remainPage * pageSize)) + "KB";
            this.labelAllocStor.Text = (Convert.ToString(currnentProgramMemoryPage * pageSize)) + "KB";
            this.labelUsePro.Text = (Convert.ToString(programPage * pageSize)) + "KB";
            this.labelAllocPro.Text = (Convert.ToString((TotalPage - currnentProgramMemoryPage) * pageSize)) + "KB";
            // Assigning Value fires trackBar1_ValueChanged, which may snap the position into its
            // allowed range and rewrite the two allocation labels set above.
            this.trackBar1.Value = Convert.ToInt32(currnentProgramMemoryPage);
            // The page size is kept so trackBar1_ValueChanged can turn later slider positions into
            // KB; it is stored after the Value assignment above.
            gPageSize = pageSize;
        }
        /// <summary>
        /// Worked example with Maximum 4096: the allowed range is 128 to 3072, so 3500 snaps to
        /// 3072, and the labels then show 3072 * gPageSize for storage and 1024 * gPageSize for
        /// programs. For both limits to hold at once, Maximum needs to be at least 1152 pages.
        /// </summary>
        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            // The labels follow the value from 128 pages to Maximum minus 1024 pages. Below 128
            // the value snaps to 128, above Maximum minus 1024 to that limit, and the snapped
            // value comes back here and updates the labels.
            if (this.trackBar1.Value >= 128 && this.trackBar1.Value <= this.trackBar1.Maximum - 1024)
            {
                this.labelAllocStor.Text = (Convert.ToString(this.trackBar1.Value * gPageSize)) + "KB";
                this.labelAllocPro.Text = (Convert.ToString((this.trackBar1.Maximum - this.trackBar1.Value) * gPageSize)) + "KB";
            }
            else if (this.trackBar1.Value < 128)
                this.trackBar1.Value = 128;
            else if (this.trackBar1.Value > this.trackBar1.Maximum - 1024)
            {
                this.trackBar1.Value = this.trackBar1.Maximum - 1024;
            }
        }

        /// <summary>
        /// Passes the slider position as a page count, not a KB figure, to SetSRAMValue.
        /// </summary>
        private void buttonSaveSRAMSize_Click(object sender, EventArgs e)
        {
            //Save the new size to regitry 
            SetSRAMValue(this.trackBar1.Value);
        }

        /// <summary>
        /// Fills LAN1, LAN2 and, on VP57 hardware, the extra slot-card network fields. For each
        /// adapter EnableDHCP 0 shows the static values and 1 shows the DHCP values; any other
        /// value leaves that adapter's radio buttons and boxes as they were.
        /// </summary>
        public void ReadNetwork()
        {
            //Lan1
            UInt32 checkRegValue = 0;
            checkRegValue = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\EnableDHCP");
            if (checkRegValue == 0)
            {
                //Direct assign IP address
                this.radioButtonDHCPDisable.Checked = true;
                this.textBoxIP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\IpAddress", 64);
                this.textBoxMask.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\Subnetmask", 64);
                this.textBoxGate.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DefaultGateway", 64);
                this.textBoxDNS.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DNS", 64);
            }
            else if (checkRegValue == 1)
            {//dynamically assign IP from DHCP server  
                string returnValue = new string(' ', 32);
                this.radioButtonDHCPEnable.Checked = true;

                // This read is only a probe: its bool result decides whether the DHCP values are
                // shown or the four boxes are cleared, and the probe buffer itself is then
                // discarded.
                if (WinPAC.pac_RegGetString("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DhcpIpAddress", returnValue, 64))
                {
                    this.textBoxIP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DhcpIpAddress", 64);
                    this.textBoxMask.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DhcpSubnetmask", 64);
                    this.textBoxGate.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DhcpDefaultGateway", 64);
                    this.textBoxDNS.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DhcpDNS", 64);
                }
                else
                {
                    this.textBoxIP.Text = "";
                    this.textBoxMask.Text = "";
                    this.textBoxGate.Text = "";
                    this.textBoxDNS.Text = "";
                }
            }

            //LAN2
            UInt32 enableDhcpLan2 = 0;
            enableDhcpLan2 = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\EnableDHCP");
            if (enableDhcpLan2 == 0)
            {
                this.rbnDirAssign_IP2.Checked = true;
                this.txtLAN2_IP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\IpAddress", 64);
                this.txtLAN2_Mask.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\Subnetmask", 64);
                this.txtLAN2_Gateway.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DefaultGateway", 64);
                this.txtLAN2_DNS.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DNS", 64);
            }
            else if (enableDhcpLan2 == 1)
            {//dynamically assign IP from DHCP server  
                string returnValue = new string(' ', 32);
                this.rbnUseDHCP_IP2.Checked = true;
                if (WinPAC.pac_RegGetString("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DhcpIpAddress", returnValue, 64))
                {
                    this.txtLAN2_IP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DhcpIpAddress", 64);
                    this.txtLAN2_Mask.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DhcpSubnetmask", 64);
                    this.txtLAN2_Gateway.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DhcpDefaultGateway", 64);
                    this.txtLAN2_DNS.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DhcpDNS", 64);
                }
                else
                {
                    this.txtLAN2_IP.Text = "";
                    this.txtLAN2_Mask.Text = "";
                    this.txtLAN2_Gateway.Text = "";
                    this.txtLAN2_DNS.Text = "";
                }
            }

            //8xXX LAN
            string hwid = HardwareID();
            // IndexOf("VP57", 0, 4) == 0 holds only when the HWID starts with VP57; other hardware
            // skips the slot-card section.
            if (hwid.IndexOf("VP57", 0, 4) == 0)
            {
                int iResult = 0;
                // Only three boxes are in this array while the loop below runs to
                // pac_GetSlotCount(), so this section relies on a slot count of at most three.
                TextBox[] txt8135S = { txt8135S0, txt8135S1, txt8135S2 };
                for (int i = 0; i < WinPAC.pac_GetSlotCount(); i++)
                {
                    string sModuleName = new string(' ', 30);
                    iResult = pac_GetModuleName((Byte)i, sModuleName);
                    // A pac_GetModuleName result of 135 marks a slot holding the card; any other
                    // result blanks that slot's box.
                    if (iResult == 135)
                    {
                        txt8135S[i].Text = "8135";
                    }
                    else
                    {
                        txt8135S[i].Text = "";
                    }
                }

                // Items are cleared and then refilled with the slot numbers as boxed ints;
                // BeginUpdate and EndUpdate hold off repainting until the list is complete.
                this.cmb8135Slot.Items.Clear();

                this.cmb8135Slot.BeginUpdate();
                for (int i = 0; i < WinPAC.pac_GetSlotCount(); i++)
                {
                    string sModuleName = new string(' ', 30);
                    iResult = pac_GetModuleName((Byte)i, sModuleName);
                    if (iResult == 135)
                    {
                        this.cmb8135Slot.Items.Add(i);
                    }
                }
                this.cmb8135Slot.EndUpdate();
                // Selecting index 0 only when the list has items keeps an empty list from
                // throwing; the loop further down may replace this selection.
                if (cmb8135Slot.Items.Count > 0)
                {
                    this.cmb8135Slot.SelectedIndex = 0;
                }


                checkRegValue = GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\8135");
                if (checkRegValue == 1)
                {
                    //Enabled
                    this.chk8135Enable.Checked = true;
                    UInt32 ioAddr = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\IoAddress");
                    // The slot number comes from the card's I/O address in 0x1000 steps minus one;
                    // for example, 0x3000 gives 3 - 1 = 2 and shows "Slot2", while any address
                    // below 0x1000 gives -1 and a blank label.
                    int slot = (int)(ioAddr / 0x1000) - 1;
                    if (slot >= 0)
                    {
                        this.lbl8135inSlot.Text = "Slot" + slot.ToString();
                    }
                    else
                    {
                        this.lbl8135inSlot.Text = "";
                    }

                    UInt32 enableDhcp8135 = 0;
                    enableDhcp8135 = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\EnableDHCP");
                    if (enableDhcp8135 == 0)
                    {
                        this.rbnDirAssign_IP.Checked = true;
                        this.txt8135_IP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\IpAddress", 64);
                        this.txt8135_Mask.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\Subnetmask", 64);
                        this.txt8135_Gateway.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DefaultGateway", 64);
                        this.txt8135_DNS.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DNS", 64);
                    }
                    else if (enableDhcp8135 == 1)
                    {
                        //dynamically assign IP from DHCP server  
                        string returnValue = new string(' ', 32);
                        this.rbnUseDHCP_IP.Checked = true;
                        if (WinPAC.pac_RegGetString("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DhcpIpAddress", returnValue, 64))
                        {
                            this.txt8135_IP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DhcpIpAddress", 64);
                            this.txt8135_Mask.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DhcpSubnetmask", 64);
                            this.txt8135_Gateway.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DhcpDefaultGateway", 64);
                            this.txt8135_DNS.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DhcpDNS", 64);
                        }
                        else
                        {
                            this.txt8135_IP.Text = "";
                            this.txt8135_Mask.Text = "";
                            this.txt8135_Gateway.Text = "";
                            this.txt8135_DNS.Text = "";
                        }
                    }

                    // Selects the list entry whose slot matches the configured I/O address; if no
                    // entry matches, the earlier choice of index 0 stays.
                    for (int i = 0; i < this.cmb8135Slot.Items.Count; i++)
                    {
                        Int16 itemSlot = Convert.ToInt16(cmb8135Slot.Items[i]);
                        if (itemSlot == slot)
                        {
                            this.cmb8135Slot.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the module name for eight slots, always eight, and saves the names in the Slot
        /// section of the ini file. Which path runs depends on whether uart_Open("") returns a
        /// valid handle. textBoxS must hold at least eight boxes.
        /// </summary>
        public void ReadSlot(TextBox[] textBoxS)
        {
            string sSlotfilepath = @"\windows\slotmodule.ini";
            TIniFile oTini = new TIniFile(sSlotfilepath);
            int i;
            IntPtr fd = WinPAC.uart_Open("");
            // A handle of -1 means the port did not open, so modules that report 0xff cannot be
            // queried; their names are read back from the ini file instead.
            if (fd == new IntPtr(-1))
            {
                for (i = 0; i < 8; i++)
                {
                    textBoxS[i].Text = null;
                    textBoxS[i].ForeColor = Color.Black;

                    int moduleValue;
                    string sModuleName;
                    sModuleName = new string(' ', 30);
                    moduleValue = pac_GetModuleName((byte)i, sModuleName);

                    // A 0xff result shows the name cached in the ini file in gray and enables the
                    // scan timer. A positive result shows the name from pac_GetModuleName, and 0
                    // or a negative result leaves the box empty.
                    if (moduleValue == 0xff)
                    {
                        byte[] replyBuff = new byte[32];
                        textBoxS[i].ForeColor = Color.Gray;
                        textBoxS[i].Text = oTini.ReadString("Slot", "slot" + System.Convert.ToString(i), "");
                        this.timer87KnotScan.Enabled = true;

                        for (int j = 0; j < 32; j++)
                        {
                            replyBuff[j] = 0x00;
                        }
                    }
                    else if (moduleValue > 0)
                    {
                        textBoxS[i].Text = sModuleName;
                        // ShowMessage limits this note to the first unknown board per read; it is
                        // set to false after showing, and the tab handler sets it back to true.
                        if (textBoxS[i].Text == "Unknown" && ShowMessage == true)
                        {
                            MessageBox.Show("Find the unknown XWBoard.\nPlease update the patch file from:\nftp.vendor.example/pub/cd/winpac/napdos/wp-8x4x_ce50/Update", "Note", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            ShowMessage = false;
                        }

                        // The old key is deleted before the new name is written, so the ini file
                        // keeps one entry per slot.
                        oTini.DeleteKey("Slot", "slot" + System.Convert.ToString(i));
                        oTini.WriteString("Slot", "slot" + System.Convert.ToString(i), textBoxS[i].Text);

                        sModuleName = " ";
                    }
                }
                WinPAC.uart_Close(fd);
            }
            else
            {
                // With the port open, the whole Slot section is erased first, so the ini file
                // afterwards holds only the modules found in this pass.
                if (System.IO.File.Exists(sSlotfilepath))
                {
                    oTini.WriteString("Slot", "", "");
                    oTini.EraseSection("Slot");
                }

                for (i = 0; i < 8; i++)
                {
                    textBoxS[i].Text = null;
                    textBoxS[i].ForeColor = Color.Black;

                    int moduleValue;
                    string sModuleName;
                    sModuleName = new string(' ', 30);
                    moduleValue = pac_GetModuleName((byte)i, sModuleName);

                    if (moduleValue == 0xff)
                    {
                        byte[] replyBuff = new byte[32];

                        // The slot is switched before the command is sent, so the "$00M" query
                        // goes to slot i. The reply is shown without its first three characters; a
                        // reply shorter than three characters makes Substring throw.
                        WinPAC.pac_ChangeSlot(System.Convert.ToByte(i));
                        WinPAC.uart_SendCmd(fd, WinPAC.AnsiString("$00M"), replyBuff);
                        string strReply = WinPAC.WideString(replyBuff);
                        textBoxS[i].Text = strReply.Substring(3);
                        oTini.WriteString("Slot", "slot" + System.Convert.ToString(i), strReply.Substring(3));

                        for (int j = 0; j < 32; j++)
                        {
                            replyBuff[j] = 0x00;
                        }
                    }
                    else if (moduleValue > 0)
                    {
                        textBoxS[i].Text = sModuleName;
                        // On this path the note is not limited by ShowMessage, so each unknown
                        // module shows its own box with its slot number.
                        if (textBoxS[i].Text == "Unknown")
                        {
                            MessageBox.Show("Find the unknown module on slot " + i.ToString() + ".\nPlease update the patch file from:\nftp.vendor.example/pub/cd/winpac/napdos/wp-8x4x_ce50/Update", "Note", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                        oTini.WriteString("Slot", "slot" + System.Convert.ToString(i), textBoxS[i].Text);

                        sModuleName = " ";
                    }
                }
                WinPAC.uart_Close(fd);
            }

            oTini.Close();
        }

        /// <summary>
        /// Loads the ten auto-start entries. The loop builds Launch81 to Launch89 from "Launch8"
        /// plus one digit, so Launch90 needs its own read, since "Launch8" plus 10 would give
        /// Launch810. The reads use a length of 128, which is a 512-byte limit, while
        /// buttonSaveSet_Click writes with a 256-byte limit.
        /// </summary>
        public void ReadExe()
        {
            TextBox[] textBoxPro = { this.textBoxPro1, this.textBoxPro2, this.textBoxPro3, this.textBoxPro4, this.textBoxPro5, this.textBoxPro6, this.textBoxPro7, this.textBoxPro8, this.textBoxPro9, this.textBoxPro10 };
            string skeyName;
            skeyName = new string(' ', 128);
            for (int i = 1; i < 10; i++)
            {
                skeyName = GetReg("HKEY_LOCAL_MACHINE\\init\\Launch8" + i.ToString(), 128);
                textBoxPro[i - 1].Text = skeyName;
            }
            skeyName = GetReg("HKEY_LOCAL_MACHINE\\init\\Launch90", 128);
            this.textBoxPro10.Text = skeyName;
        }

        /// <summary>
        /// Chooses between two radio buttons from the BackwardCompatible DWORD: 0 selects the new
        /// mode and 1 the old mode, and any other value leaves both buttons as they were.
        /// </summary>
        public void ReadBKCP()
        {
            UInt32 checkRegValue = 0;
            checkRegValue = GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\BackwardCompatible");

            if (checkRegValue == 0)
            {
                this.radioButtonBKCPNEW.Checked = true;
            }
            else if (checkRegValue == 1)
            {
                this.radioButtonBKCPOLD.Checked = true;
            }
        }
    }
}
