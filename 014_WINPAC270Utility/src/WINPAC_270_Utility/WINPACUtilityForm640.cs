/*
 * Fills a device utility form when it loads. It reads the controller's hardware ID, MAC addresses,
 * serial number, firmware and SDK versions and a set of registry values, then fits titles, images,
 * tabs and controls to the detected model family. A four-character prefix of the hardware ID
 * splits the ViewPAC branch from the WinPAC branch, and six-character prefixes pick the model text
 * and the display controls. Helper methods turn raw registry numbers into combo box indexes, grey
 * out slots beyond the reported slot count and pick which framework version to show. Event
 * handlers write check box, HTTP and FTP choices back to the registry and switch whether the
 * address boxes can be edited.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using WinPacNet;


namespace WINPAC_270_Utility
{
    public partial class WINPACUtilityForm640 : Form
    {
        #region 宣告call專案內函式

        /// <summary>
        /// Order matters where later steps overwrite earlier ones: the WP5XXX check in the WinPAC
        /// branch replaces the model text chosen from the slot count or CPU ID, and the display
        /// section refills cmb_Resolution before its SelectedIndex is set.
        /// </summary>
        private void WINPACUtilityForm_Load(object sender, EventArgs e)
        {
            #region 部份共用API
            // slotCount is spliced into the model names built in the WinPAC branch.
            int slotCount = WinPAC.pac_GetSlotCount();
            string strMessage = "This tool will help you to set ";
            string strMessage2 = "Welcome to use ";

            // The ID is read once here and reused by every branch below; GetVGAResolution reads it
            // again on its own.
            string hardwareID = HardwareID();
            textBoxMAC.Text = WinPAC.pac_GetMacAddress(1);
            textBoxMAC2.Text = WinPAC.pac_GetMacAddress(2);
            textBoxSN.Text = WinPAC.pac_GetSerialNumber();
            #endregion

            tabControl.Dock = DockStyle.Fill;

            // Each IndexOf(…, 0, 4) == 0 test is a prefix check on the first four characters, so
            // an ID starting "VP57" or "VH35" lands in the ViewPAC branch.
            if (hardwareID.IndexOf("VP57", 0, 4) == 0 || hardwareID.IndexOf("VP35", 0, 4) == 0 || hardwareID.IndexOf("VH57", 0, 4) == 0 || hardwareID.IndexOf("VH35", 0, 4) == 0)
            {
                #region  基本設定
                this.Text = "ViewPAC Utility [" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "]";
                pictureBoxSR1.Image = Properties.Resources.viewpac_utility;
                label11.Text = strMessage + "ViewPAC.";
                label10.Text = strMessage2 + " ViewPAC Utility";

                // Removes the page at index 1 of the LAN tab control and the page named
                // tabPageBKCP from the main tab control.
                tabControl_LAN.TabPages.RemoveAt(1);
                tabControl_LAN.TabIndex = 0;
                TabPageRemove(ref tabControl, "tabPageBKCP");
                tabControl.TabIndex = 0;
                #endregion

                #region special modules
                // VP57 and VH57 map to the 96MB 25xx labels and VP35 to the 48MB VP-23xx label;
                // the else covers the only prefix left in this branch, VH35.
                if (hardwareID.IndexOf("VP57", 0, 4) == 0)
                {
                    textBoxMtype.Text = "VP-25xx (96MB)";
                }
                else if (hardwareID.IndexOf("VH57", 0, 4) == 0)
                {
                    textBoxMtype.Text = "VH-25xx (96MB)";
                }
                else if (hardwareID.IndexOf("VP35", 0, 4) == 0)
                {
                    textBoxMtype.Text = "VP-23xx (48MB)";
                }
                else
                {
                    textBoxMtype.Text = "VH-23xx (48MB)";
                }
                #endregion
            }
            else
            {
                #region  基本設定
                this.Text = "WinPAC Utility [" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "]";
                label11.Text = strMessage + " WinPAC - 8000.";
                label10.Text = strMessage2 + " WinPAC Utility";

                // The 8135 and F6 backlight options and the key tab are kept only for ViewPAC
                // models.
                chk8135Enable.Visible = false;
                chkF6Backlight.Visible = false;

                TabPageRemove(ref tabControl, "tabKey");
                #endregion

                #region 找CPU型號，因為mtype可能不同
                // A count of 6 needs at least six characters; the default "C270W" has five.
                if (hardwareID.Length >= 6 && hardwareID.IndexOf("WP8X5X", 0, 6) == 0)
                {
                    // With a WP8X5X ID and 8 slots this reads "WP-885x (128MB)".
                    textBoxMtype.Text = "WP-8" + slotCount + "5x (128MB)";
                }
                else if (hardwareID.Length >= 6 && hardwareID.IndexOf("WP8X3X", 0, 6) == 0)
                {
                    textBoxMtype.Text = "WP-8" + slotCount + "3x (128MB)";
                }
                else
                {
                    // IDs that match neither 128MB prefix fall back to the CPU ID. A value of 0
                    // gives the 48MB label and 1 gives the 96MB label, so 4 slots with CPU ID 1
                    // shows "WP-844x (96MB)". Any other value shows the unknown-module text.
                    switch (_GetCPUID())
                    {
                        case 0:
                            textBoxMtype.Text = "WP-8" + slotCount + "4x (48MB)";
                            break;
                        case 1:
                            textBoxMtype.Text = "WP-8" + slotCount + "4x (96MB)";
                            break;
                        default:
                            textBoxMtype.Text = "Unknow module";
                            break;
                    }
                }
                #endregion

                #region special modules
                // The exact ID "WP5XXX" overrides the model text chosen above. AudioExit returning
                // true picks the 5441 label; otherwise the 5141 label is shown.
                if (hardwareID == "WP5XXX")
                {
                    pictureBoxSR1.Image = Properties.Resources.WP_5000;
                    if (AudioExit() == true)
                    {
                        textBoxMtype.Text = "WP-5441 (64MB)";
                    }
                    else
                    {
                        textBoxMtype.Text = "WP-5141 (64MB)";
                    }
                }
                else
                {
                    pictureBoxSR1.Image = Properties.Resources.winpac_utility;
                }
                #endregion
            }

            #region 版本│時間
            // One 64-character string built from a char array is passed to both build date/time
            // calls and appended after the Eboot and OS version texts.
            Char[] buffer = new Char[64];
            String strTime = new String(buffer);
            _GetEbootBuild_DATE_TIME(null, strTime);
            textBoxEbootVersion.Text = WinPAC.pac_GetEbootVersion() + " , " + strTime;
            _GetOSBuild_DATE_TIME(null, strTime);
            textBoxOSVer.Text = WinPAC.pac_GetOSVersion() + " , " + strTime;
            #endregion

            textBoxWinSDK.Text = WinPAC.pac_GetWinPacSDKVersion();
            textBoxWinpacNet.Text = WinPAC.pac_GetWinPacNetVersion();
            textBoxCPU.Text = WinPAC.pac_GetCPUVersion();
            textBoxBKVersion.Text = WinPAC.pac_GetBackplaneID();

            // Uses the string-returning overload of GetReg, passing the key path together with
            // that path's own length.
            textBoxLastSaveDate.Text = GetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\RegistryUpdate", @"HKEY_LOCAL_MACHINE\LANNOTRA\RegistryUpdate".Length);

            #region 顯示解析度
            // This prefix test matches the first branch of GetVGAResolution. The list added here
            // must stay in that method's index order, where widths 320, 640, 800 and 1024 give 0
            // to 3.
            if (hardwareID.Length >= 6 && (hardwareID.IndexOf("WP8X3X", 0, 6) == 0 || hardwareID.IndexOf("WP8X5X", 0, 6) == 0))
            {
                uint VGARes = 0;
                VGARes = GetReg(@"HKEY_LOCAL_MACHINE\Drivers\Display\MQ200\CxScreen");
                // 0x140 is a width of 320. The form then shrinks to six sevenths of the working
                // area, so a 320 by 240 area gives 274 by 205 after integer division.
                if (VGARes == 0x140)
                {
                    this.Height = (Screen.PrimaryScreen.WorkingArea.Height) * 6 / 7;
                    this.Width = (Screen.PrimaryScreen.WorkingArea.Width) * 6 / 7;
                }

                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("320 * 240");
                cmb_Resolution.Items.Add("640 * 480");
                cmb_Resolution.Items.Add("800 * 600");
                cmb_Resolution.Items.Add("1024 * 768");
                // Masking with 0xf keeps the low four bits, so the mapped indexes, which are at
                // most 4, pass through unchanged.
                cmb_Bpp.SelectedIndex = GetVGABpp() & 0xf;
                cmb_Fre.SelectedIndex = GetVGAFreq() & 0xf;
            }
            else if (hardwareID == "C270W" || (hardwareID.Length >= 6 && hardwareID.IndexOf("WP8X4X", 0, 6) == 0) || hardwareID.IndexOf("WP5XXX", 0, 6) == 0)
            {
                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("640 * 480");
                cmb_Resolution.Items.Add("800 * 600");
                labelBpp.Visible = false;
                labelFre.Visible = false;
                cmb_Bpp.Visible = false;
                cmb_Fre.Visible = false;

                string strOSVersion = WinPAC.pac_GetOSVersion();
                strOSVersion = String.Format("{0}{1}{2}{3}", strOSVersion[0], strOSVersion[2], strOSVersion[4], strOSVersion[6]);
                Convert.ToInt32(strOSVersion);
            }
            else if (hardwareID.IndexOf("VP57", 0, 4) == 0)
            {
                // ViewPAC displays get one fixed resolution and the apply button is disabled.
                // GetVGAResolution returns 0 for these IDs, which selects that sole entry.
                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("640 * 480");
                labelBpp.Visible = false;
                labelFre.Visible = false;
                cmb_Bpp.Visible = false;
                cmb_Fre.Visible = false;
                btn_Dis_Setting.Enabled = false;
            }
            else if (hardwareID.IndexOf("VP35", 0, 4) == 0)
            {
                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("320 * 240");
                labelBpp.Visible = false;
                labelFre.Visible = false;
                cmb_Bpp.Visible = false;
                cmb_Fre.Visible = false;
                btn_Dis_Setting.Enabled = false;
            }

            // Runs after whichever branch above refilled the list, so when a branch matched, the
            // index refers to the entries just added.
            cmb_Resolution.SelectedIndex = GetVGAResolution() & 0xf;
            #endregion

            GetDotNetCFVersion();
            GetSQLVersion();
            ReadSaveSys();

            SRAMConfig();

            // Stored in the form's bDataFlash_Paired field so it can be used outside this load
            // handler.
            bDataFlash_Paired = GetDataFlashPaired();

            HideUnusedSlotTextbox();

            #region special modules
            // The WP5XXX layout keeps only slot 0, relabelled XWBoard, on both slot lists and
            // hides the battery and backplane rows. It then moves the twelve labels and text boxes
            // below the backplane row up 29 pixels to close the gap.
            if (hardwareID == "WP5XXX")
            {
                label28.Visible = false;
                label29.Visible = false;
                txtbBattery1.Visible = false;
                txtbBattery2.Visible = false;
                // The BKCP page is removed here because the WinPAC branch above leaves it in
                // place.
                TabPageRemove(ref tabControl, "tabPageBKCP");

                TextBox[] slotTextBoxes = new TextBox[] { textBoxS0, textBoxS1, textBoxS2, textBoxS3, textBoxS4, textBoxS5, textBoxS6, textBoxS7 };
                Label[] slotLabels = new Label[] { labelS0, labelS1, labelS2, labelS3, labelS4, labelS5, labelS6, labelS7 };
                labelS0.Text = "XWBoard";
                // Starts at 1 so index 0, the XWBoard entry, stays visible.
                for (int i = 1; i < 8; i++)
                {
                    slotTextBoxes[i].Visible = false;
                    slotLabels[i].Visible = false;
                }

                // The same hide pass is repeated for the product-name list of slots.
                slotTextBoxes = new TextBox[] { txtbS0PName, txtbS1PName, txtbS2PName, txtbS3PName, txtbS4PName, txtbS5PName, txtbS6PName, txtbS7PName };
                slotLabels = new Label[] { lblSlot0, lblSlot1, lblSlot2, lblSlot3, lblSlot4, lblSlot5, lblSlot6, lblSlot7 };
                lblSlot0.Text = "XWBoard";
                for (int j = 1; j < 8; j++)
                {
                    slotTextBoxes[j].Visible = false;
                    slotLabels[j].Visible = false;
                }

                labelBackplaneVersion.Hide();
                textBoxBKVersion.Hide();
                labelCPUVersion.Top -= 29;
                labelWinSDK.Top -= 29;
                labelWinpacNet.Top -= 29;
                labelDotNet.Top -= 29;
                labelSQL.Top -= 29;
                labelDate.Top -= 29;
                textBoxCPU.Top -= 29;
                textBoxWinSDK.Top -= 29;
                textBoxWinpacNet.Top -= 29;
                textBoxDotNet.Top -= 29;
                textBoxSQL.Top -= 29;
                textBoxLastSaveDate.Top -= 29;
                label33.Text = "Apply to XW-5xx modules";
            }
            #endregion

            tabControl.SelectedIndex = 0;

            // Only a stored value of exactly 1 checks the box; any other value leaves it
            // unchecked.
            if (GetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\AutoRunCE\USBdevice") == 1)
            {
                cbxAutorunUSB.Checked = true;
            }
            else
            {
                cbxAutorunUSB.Checked = false;
            }
            if (GetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\AutoRunCE\SDCard") == 1)
            {
                cbxAutorunSD.Checked = true;
            }
            else
            {
                cbxAutorunSD.Checked = false;
            }
            // Called once both autorun boxes reflect the registry.
            AutorunCheckStateChanged();

            // Any failure to start the export tool, such as the executable not existing at that
            // path, is caught and ignored so the form still finishes loading.
            try
            {
                Process.Start(getCurrDir() + "\\Export_System_Information.exe", "");
            }
            catch (Exception)
            {
            }
        }

        #region ipCommon function

        /// <summary>
        /// The tests are cumulative: with 5 slots, the checks for slots 7, 6 and 5 pass, so those
        /// three rows are greyed on both slot lists while slots 0 to 4 keep their normal look.
        /// Greyed slots stay visible; they get an inactive label colour, no border and a Gainsboro
        /// background.
        /// </summary>
        private void HideUnusedSlotTextbox()
        {
            int slotCount = WinPAC.pac_GetSlotCount();
            if (slotCount < 8)
            {
                labelS7.ForeColor = SystemColors.InactiveBorder;
                textBoxS7.BorderStyle = BorderStyle.None;
                textBoxS7.BackColor = Color.Gainsboro;

                lblSlot7.ForeColor = SystemColors.InactiveBorder;
                txtbS7PName.BorderStyle = BorderStyle.None;
                txtbS7PName.BackColor = Color.Gainsboro;
            }
            if (slotCount < 7)
            {
                labelS6.ForeColor = SystemColors.InactiveBorder;
                textBoxS6.BorderStyle = BorderStyle.None;
                textBoxS6.BackColor = Color.Gainsboro;

                lblSlot6.ForeColor = SystemColors.InactiveBorder;
                txtbS6PName.BorderStyle = BorderStyle.None;
                txtbS6PName.BackColor = Color.Gainsboro;
            }
            if (slotCount < 6)
            {
                labelS5.ForeColor = SystemColors.InactiveBorder;
                textBoxS5.BorderStyle = BorderStyle.None;
                textBoxS5.BackColor = Color.Gainsboro;

                lblSlot5.ForeColor = SystemColors.InactiveBorder;
                txtbS5PName.BorderStyle = BorderStyle.None;
                txtbS5PName.BackColor = Color.Gainsboro;
            }
            if (slotCount < 5)
            {
                labelS4.ForeColor = SystemColors.InactiveBorder;
                textBoxS4.BorderStyle = BorderStyle.None;
                textBoxS4.BackColor = Color.Gainsboro;

                lblSlot4.ForeColor = SystemColors.InactiveBorder;
                txtbS4PName.BorderStyle = BorderStyle.None;
                txtbS4PName.BackColor = Color.Gainsboro;
            }
            if (slotCount < 4)
            {
                labelS3.ForeColor = SystemColors.InactiveBorder;
                textBoxS3.BorderStyle = BorderStyle.None;
                textBoxS3.BackColor = Color.Gainsboro;

                lblSlot3.ForeColor = SystemColors.InactiveBorder;
                txtbS3PName.BorderStyle = BorderStyle.None;
                txtbS3PName.BackColor = Color.Gainsboro;
            }
            if (slotCount < 3)
            {
                labelS2.ForeColor = SystemColors.InactiveBorder;
                textBoxS2.BorderStyle = BorderStyle.None;
                textBoxS2.BackColor = Color.Gainsboro;

                lblSlot2.ForeColor = SystemColors.InactiveBorder;
                txtbS2PName.BorderStyle = BorderStyle.None;
                txtbS2PName.BackColor = Color.Gainsboro;

            }
            if (slotCount < 2)
            {
                labelS1.ForeColor = SystemColors.InactiveBorder;
                textBoxS1.BorderStyle = BorderStyle.None;
                textBoxS1.BackColor = Color.Gainsboro;

                lblSlot1.ForeColor = SystemColors.InactiveBorder;
                txtbS1PName.BorderStyle = BorderStyle.None;
                txtbS1PName.BackColor = Color.Gainsboro;

            }
            if (slotCount < 1)
            {
                labelS0.ForeColor = SystemColors.InactiveBorder;
                textBoxS0.BorderStyle = BorderStyle.None;
                textBoxS0.BackColor = Color.Gainsboro;

                lblSlot0.ForeColor = SystemColors.InactiveBorder;
                txtbS0PName.BorderStyle = BorderStyle.None;
                txtbS0PName.BackColor = Color.Gainsboro;
            }
        }

        private bool GetDataFlashPaired()
        {
            uint FlashType = 0;
            // Only a registry value of 1 counts as paired flash; 0 or any other number returns
            // false.
            FlashType = GetReg(@"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\FlashDisk\IsPairedFlash");
            switch (FlashType)
            {
                case 0x01:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Maps the stored screen width to the resolution combo index. It reads the MQ200 key for
        /// WP8X3X and WP8X5X IDs and the Intel key for C270W, WP8X4X and WP5XXX, so 800 maps to 2
        /// on MQ200 but to 1 on Intel. Unlisted widths and all other IDs return 0.
        /// </summary>
        private int GetVGAResolution()
        {
            uint VGARes = 0;
            string hardwareID = HardwareID();
            if (hardwareID.Length >= 6 && (hardwareID.IndexOf("WP8X3X", 0, 6) == 0 || hardwareID.IndexOf("WP8X5X", 0, 6) == 0))
            {
                VGARes = GetReg(@"HKEY_LOCAL_MACHINE\Drivers\Display\MQ200\CxScreen");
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
            else if (hardwareID == "C270W" || (hardwareID.Length >= 6 && hardwareID.IndexOf("WP8X4X", 0, 6) == 0) || hardwareID.IndexOf("WP5XXX", 0, 6) == 0)
            {
                VGARes = GetReg(@"HKEY_LOCAL_MACHINE\Drivers\Display\Intel\CxScreen");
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

        //Color
        private int GetVGABpp()
        {
            // Turns the MQ200 bits-per-pixel value into an index: 2, 4, 8 and 16 give 0 to 3, and
            // anything else falls to 0.
            uint VGABpp = 0;
            VGABpp = GetReg(@"HKEY_LOCAL_MACHINE\Drivers\Display\MQ200\Bpp");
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
                    return 0;
            }
        }

        private int GetVGAFreq()
        {
            // Same scheme for the refresh rate: 50, 60, 62, 70 and 75 give 0 to 4, and other
            // values give 0.
            uint VGAFreq = 0;
            VGAFreq = GetReg(@"HKEY_LOCAL_MACHINE\Drivers\Display\MQ200\Freq");
            switch (VGAFreq)
            {
                case 50:
                    return 0;
                case 60:
                    return 1;
                case 62:
                    return 2;
                case 70:
                    return 3;
                case 75:
                    return 4;
                default:
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Updates one battery text box from the level reported for that battery. Level 0 turns the
        /// text red without changing it. Level 1 stores "OK" at index BatteryNo - 1 of
        /// strBatteryState, so battery 1 uses entry 0, and shows it in black. Other levels change
        /// nothing, and numbers other than 1 or 2 update no text box.
        /// </summary>
        private void BatteryState(int BatteryNo)
        {
            switch (WinPAC.pac_GetBatteryLevel(BatteryNo))
            {
                case 0:
                    {
                        if (BatteryNo == 1)
                        {
                            txtbBattery1.ForeColor = Color.Red;
                        }
                        else if (BatteryNo == 2)
                        {
                            txtbBattery2.ForeColor = Color.Red;
                        }
                        break;
                    }
                case 1:
                    {
                        strBatteryState[BatteryNo - 1] = "OK";

                        if (BatteryNo == 1)
                        {
                            txtbBattery1.ForeColor = Color.Black;
                            txtbBattery1.Text = strBatteryState[BatteryNo - 1];
                        }
                        else if (BatteryNo == 2)
                        {
                            txtbBattery2.ForeColor = Color.Black;
                            txtbBattery2.Text = strBatteryState[BatteryNo - 1];
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        private string HardwareID()//Remove "+00000NE" 的字串
        {
            // Returns the first six characters of the HWID value when it is longer than four
            // characters and the whole value otherwise. When the MODULETYPE key is not found it
            // returns "C270W". Callers compare the result against prefixes such as "WP8X3X".
            if (FindReg(@"HKEY_LOCAL_MACHINE\HARDWARE\MODULETYPE\"))
            {
                if (GetReg(@"HKEY_LOCAL_MACHINE\HARDWARE\MODULETYPE\HWID", 64).Length > 4)
                {
                    return GetReg(@"HKEY_LOCAL_MACHINE\HARDWARE\MODULETYPE\HWID", 64).Substring(0, 6);
                }
                else
                {
                    return GetReg(@"HKEY_LOCAL_MACHINE\HARDWARE\MODULETYPE\HWID", 64);
                }
            }
            return "C270W";
        }

        /// <summary>
        /// When the .NETCompactFramework key holds one value, value 0 is shown. Otherwise values 0
        /// and 1 are read, and the one whose first character is the larger digit is shown, with
        /// ties going to value 1. For "2.0…" and "3.5…" the test 2 &gt; 3 fails, so the second
        /// value is shown.
        /// </summary>
        private void GetDotNetCFVersion()//CompactFramework
        {
            uint Number = 0;

            string Major = new string(' ', 16);
            string Minor = new string(' ', 16);

            Number = WinPAC.pac_RegCountValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\.NETCompactFramework");
            if (Number == 0x01)
            {
                WinPAC.pac_RegGetValueByIndex(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\.NETCompactFramework", 0, Major);
                textBoxDotNet.Text = Major;
            }
            else
            {
                WinPAC.pac_RegGetValueByIndex(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\.NETCompactFramework", 0, Major);
                WinPAC.pac_RegGetValueByIndex(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\.NETCompactFramework", 1, Minor);
                if (Convert.ToInt32(Major.Substring(0, 1)) > Convert.ToInt32(Minor.Substring(0, 1)))
                {
                    textBoxDotNet.Text = Major;
                }
                else
                {
                    textBoxDotNet.Text = Minor;
                }
            }
        }

        private void GetSQLVersion()//SQL Server Compact
        {
            string Version = new string(' ', 32);
            // A 32-character string and the length 32 are passed together for the Version value
            // under the SQL Server Compact v3.5 key.
            WinPAC.pac_RegGetString(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Microsoft SQL Server Compact Edition\v3.5\Version", Version, 32);
            textBoxSQL.Text = Version;
        }

        void buttonViewReg_Click(object sender, EventArgs e)//Registry Viwer!
        {
            // Launches the registry viewer from a fixed System_Disk path; any exception, such as
            // the file being absent, shows a warning instead.
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = "\\System_Disk\\Tools\\RegistryViewer\\RegView.exe";
                startInfo.Arguments = "";
                Process.Start(startInfo);
            }
            catch
            {
                MessageBox.Show("Can not find Registry Viwer!", "Warning!");
            }
        }
        #endregion

        #region Event function
        private void checkBoxAutoHide_CheckStateChanged(object sender, EventArgs e)
        {
            // Writes 1 when checked and 0 when cleared to the shell AutoHide default, on every
            // state change.
            if (checkBoxAutoHide.Checked == true)
            {
                SetReg(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Shell\AutoHide\Default", 1);
            }
            else
            {
                SetReg(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Shell\AutoHide\Default", 0);
            }
        }

        private void checkBoxOnTop_CheckStateChanged(object sender, EventArgs e)
        {
            // Writes 1 when checked and 0 when cleared to the shell OnTop default, on every state
            // change.
            if (checkBoxOnTop.Checked == true)
            {
                SetReg(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Shell\OnTop\Default", 1);
            }
            else
            {
                SetReg(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Shell\OnTop\Default", 0);
            }
        }

        void buttonHTTP_Click(object sender, EventArgs e)//示範如何使用HTTP Server
        {
            // Stores the text box contents, with their length, as the default value of the HTTPD
            // "/" virtual root.
            SetReg(@"HKEY_LOCAL_MACHINE\Comm\HTTPD\VROOTS\/\Default", textBoxHTTP.Text, textBoxHTTP.Text.Length);
        }

        void buttonFTP1SaveSetting_Click(object sender, EventArgs e)
        {
            // Saves the current FTPFlag and FTPAllow values, so those fields must already hold the
            // chosen settings when the button is clicked.
            SetReg(@"HKEY_LOCAL_MACHINE\Comm\FTPD\IsEnabled", FTPFlag);
            SetReg(@"HKEY_LOCAL_MACHINE\Comm\FTPD\AllowAnonymous", FTPAllow);
        }

        void radioButtonDHCPDisable_CheckedChanged(object sender, EventArgs e)
        {
            // Although the handler is named for the disable button, it tests the enable button.
            // With DHCP enabled, the IP, mask, gateway and DNS boxes become read-only; otherwise
            // they can be edited.
            if (radioButtonDHCPEnable.Checked == true)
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

        void radioButtonIP2_CheckedChanged(object sender, EventArgs e)
        {
            // For the second LAN, direct assignment unlocks the four address boxes and any other
            // choice locks them.
            if (rbnDirAssign_IP2.Checked == true)
            {
                txtLAN2_IP.ReadOnly = false;
                txtLAN2_Mask.ReadOnly = false;
                txtLAN2_Gateway.ReadOnly = false;
                txtLAN2_DNS.ReadOnly = false;
            }
            else
            {
                txtLAN2_IP.ReadOnly = true;
                txtLAN2_Mask.ReadOnly = true;
                txtLAN2_Gateway.ReadOnly = true;
                txtLAN2_DNS.ReadOnly = true;
            }
        }

        void buttonBro1_Click(object sender, EventArgs e)
        {
            // Each browse button writes the chosen path into its matching textBoxPro box;
            // cancelling the dialog clears that box to an empty string.
            textBoxPro1.Text = OpenDlgEXE();
        }

        void buttonBro2_Click(object sender, EventArgs e)
        {
            textBoxPro2.Text = OpenDlgEXE();
        }

        void buttonBro3_Click(object sender, EventArgs e)
        {
            textBoxPro3.Text = OpenDlgEXE();
        }

        void buttonBro4_Click(object sender, EventArgs e)
        {
            textBoxPro4.Text = OpenDlgEXE();
        }

        void buttonBro5_Click(object sender, EventArgs e)
        {
            textBoxPro5.Text = OpenDlgEXE();
        }

        void buttonBro6_Click(object sender, EventArgs e)
        {
            textBoxPro6.Text = OpenDlgEXE();
        }

        void buttonBro7_Click(object sender, EventArgs e)
        {
            textBoxPro7.Text = OpenDlgEXE();
        }

        void buttonBro8_Click(object sender, EventArgs e)
        {
            textBoxPro8.Text = OpenDlgEXE();
        }

        void buttonBro9_Click(object sender, EventArgs e)
        {
            textBoxPro9.Text = OpenDlgEXE();
        }

        void buttonBro10_Click(object sender, EventArgs e)
        {
            textBoxPro10.Text = OpenDlgEXE();
        }

        #endregion

        public String OpenDlgEXE()
        {
            // Returns the selected path, or an empty string when the dialog is cancelled. If the
            // dialog raises ArgumentException, it shows a message and returns null. The 128-space
            // starting value is replaced in each of these outcomes.
            String strPath = new String(' ', 128);
            OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            // The filter offers two entries, .exe files and .bat files.
            openFileDialog.Filter = "exe files (*.exe)|*.exe| bat files (*.bat)|*.bat";
            try
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    strPath = "";
                    strPath = openFileDialog.FileName;
                }
                else
                {
                    strPath = "";
                }
            }
            catch (System.ArgumentException ex)
            {
                MessageBox.Show("Unable to load file: " + ex.Message);
                strPath = null;
            }
            // Disposes the dialog once the result is known.
            openFileDialog.Dispose();
            return strPath;
        }
        #endregion

    }
}
