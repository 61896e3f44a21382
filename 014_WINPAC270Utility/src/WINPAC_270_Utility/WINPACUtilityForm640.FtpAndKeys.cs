/*
 * Event handlers for a device configuration form that write network, FTP server, function-key,
 * desktop and autorun settings into the registry through SetReg and WinPAC calls, and FTP login
 * accounts kept in EEPROM. FTP accounts live in the shared ftpconfig username and password byte
 * tables, and FTPAccountIdx holds the index of the last filled slot, or -1 when there are none.
 * Opening the second FTP sub-tab reads the EEPROM block, checks its CRC16, fills the list view and
 * registers the users. Add and Delete change only the in-memory tables and the list view, and the
 * Set button writes the tables back to EEPROM and registers them with the user manager. Some
 * check-box pairs set each other from their handlers, so one change can raise the other box's
 * change event.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using WinPacNet;

namespace WINPAC_270_Utility
{
    public partial class WINPACUtilityForm640 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Releases the designer components only when disposing is true, that is, when called
        /// through Dispose rather than from finalization; the base call runs in both cases.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if ( components != null )
                {
                    components.Dispose();
                }
            }

            base.Dispose(  disposing  );
        }

        /// <summary>
        /// Stores the LAN1 TCP/IP values from the four text boxes when the static option is
        /// checked, or switches DHCP back on when the DHCP option is checked; if neither is checked
        /// nothing is written. Each valid field is first replaced by the text the pattern matched,
        /// and that cleaned text is stored with its own length.
        /// </summary>
        private void buttonIPset_Click_1(object sender, System.EventArgs e)
        {

            if (radioButtonDHCPDisable.Checked == true)
            {
                // DHCP is switched off only with a valid IP. An invalid IP or mask only warns,
                // and the remaining fields are still written.
                Match m;

                if (ipAddressPattern.IsMatch(textBoxIP.Text))
               {
                    SetReg(@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\EnableDHCP", 0);
                    // Match returns the first matching substring, so both the text box and the
                    // stored value are cut down to that part of the input.
                    m = ipAddressPattern.Match(textBoxIP.Text);
                    textBoxIP.Text= m.ToString();
                    SetReg(@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\IpAddress", textBoxIP.Text, textBoxIP.Text.Length);
                }
                else
                {
                    DialogResult nDlResult;
                    
                    nDlResult = MessageBox.Show("IP input invalid!", "Warning !",
                        MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1);

                    // Retry clears the box and focuses it for re-entry, and Cancel moves focus to
                    // the tab control; neither choice writes an IP value.
                    if (nDlResult == DialogResult.Retry)
                    {

                        textBoxIP.Text = "";
                        textBoxIP.Focus();
                    }
                    else if (nDlResult == DialogResult.Cancel)
                    {
                        tabControl.Focus();
                    }

                }

                if (ipAddressPattern.IsMatch(textBoxMask.Text))
               {
                   m = ipAddressPattern.Match(textBoxMask.Text);
                   textBoxMask.Text = m.ToString();
                   SetReg(@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\Subnetmask", textBoxMask.Text, textBoxMask.Text.Length);
               }
                else
                {
                    DialogResult nDlResult;
                    nDlResult = MessageBox.Show("Mask input invalid!", "Warning !",
                        MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1);

                    if (nDlResult == DialogResult.Retry)
                    {
                        textBoxMask.Text = "";
                        textBoxMask.Focus();
                    }
                    else if (nDlResult == DialogResult.Cancel)
                    {
                        tabControl.Focus();
                    }

                }

                if (ipAddressPattern.IsMatch(textBoxGate.Text))
               {
                    m = ipAddressPattern.Match(textBoxGate.Text);
                    textBoxGate.Text = m.ToString();
                    SetReg(@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\DefaultGateway", textBoxGate.Text, textBoxGate.Text.Length);
               }
                else
                {
                    // An invalid or empty gateway raises no warning; the stored gateway is
                    // overwritten with an empty string, written with size 20.
                    SetReg(@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\DefaultGateway", "", 20);
                }

                if (ipAddressPattern.IsMatch(textBoxDNS.Text))
               {
                    m = ipAddressPattern.Match(textBoxDNS.Text);
                    textBoxDNS.Text = m.ToString();
                   SetReg(@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\DNS", textBoxDNS.Text, textBoxDNS.Text.Length);
               }
                else
                {
                    // An invalid or empty DNS entry likewise gives no warning and clears the
                    // stored DNS value, written with size User_PWD_len.
                    SetReg(@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\DNS", "", User_PWD_len);
                }
            }
            else if (radioButtonDHCPEnable.Checked == true)
            {
                // Turning DHCP on deletes the DNS value; the stored IP, mask and gateway values
                // are left as they were.
                WinPAC.pac_RegDeleteValue(@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\DNS");
                SetReg(@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\EnableDHCP", 1);
            }

        }



        #region FTP

        private void buttonFTP_Click(object sender, System.EventArgs e)
        {

            // Stores the FTP root directory exactly as typed, using the text length as the size.
            SetReg(@"HKEY_LOCAL_MACHINE\Comm\FTPD\DefaultDir", textBoxFTP.Text, textBoxFTP.Text.Length);

        }

        private void btnFtpPath_Click(object sender, System.EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                // An empty selection is shown as the root path, a single backslash.
                if (fbd.SelectedPath == "") {
                    textBoxFTP.Text = @"\";
                }
                else {
                    textBoxFTP.Text = fbd.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Packs every account slot into one buffer, each account laid out as User_PWD_Len username
        /// bytes followed by User_PWD_Len password bytes, computes a CRC16 over the buffer, and
        /// writes the two CRC bytes at FTP_START_ADDR with the buffer directly after them. For
        /// example, with User_PWD_Len 10 and Account_No 5 the buffer is 10*2*5 = 100 bytes, stored
        /// from FTP_START_ADDR+2 to FTP_START_ADDR+101.
        /// </summary>
        private void FTP_EEPROM_WriteAllAccount()
        {
            int iAllAccountLen = (int)(ftpconfig.User_PWD_Len * 2 * ftpconfig.Account_No);
            byte[] psFTP_PWD = new byte[iAllAccountLen];
            UInt32 i = 0; //index
            UInt32 j, k;

            // Both EEPROM writes happen between the enable call and the disable call at the end.
            WinPAC.pac_EnableEEPROM(true);
            // Write to the buffer
            for (j = 0; j < ftpconfig.Account_No; j++)
            {
                for (k = 0; k < ftpconfig.User_PWD_Len; k++)
                    psFTP_PWD[i++] = ftpconfig.username[j, k];

                for (k = 0; k < ftpconfig.User_PWD_Len; k++)
                    psFTP_PWD[i++] = ftpconfig.password[j, k];
            }

            // Write CRC16
            Crc16 crc16 = new Crc16();
            // The checksum is kept in ftpconfig.crc16, so the same two bytes are written below and
            // later compared against by FTP_EEPROM_ReadAllAccount.
            ftpconfig.crc16 = crc16.ComputeChecksumBytes(psFTP_PWD);

            // Write CRC16 to EEPROM
            WinPAC.pac_WriteMemory(FTP_START_ADDR, ftpconfig.crc16, 2, 1);
            // Write FTP Acount to EEPROM
            WinPAC.pac_WriteMemory(FTP_START_ADDR + 2, psFTP_PWD, i, 1);
            // By this point i equals the full buffer length, because both inner loops advance it
            // once per byte.
            WinPAC.pac_EnableEEPROM(false);
        }

        /// <summary>
        /// Reads back the layout written by FTP_EEPROM_WriteAllAccount: the stored CRC goes into
        /// ftpconfig.crc16, the account block into a buffer, and the CRC is recomputed over that
        /// block. On a mismatch it returns false and the username and password tables keep their
        /// previous contents, although ftpconfig.crc16 now holds the bytes just read. On a match it
        /// unpacks the block back into the tables.
        /// </summary>
        private bool FTP_EEPROM_ReadAllAccount()
        {
            UInt32 iAllAccountLen = ftpconfig.User_PWD_Len * 2 * ftpconfig.Account_No;
            byte[] psFTP_PWD = new byte[iAllAccountLen];
            byte[] sTempCRC16 = new byte[2];


            // Read CRC16
            WinPAC.pac_ReadMemory(FTP_START_ADDR, ftpconfig.crc16, 2, 1);
            // Read ftp account
            WinPAC.pac_ReadMemory(FTP_START_ADDR + 2, psFTP_PWD, iAllAccountLen, 1);
             

            // Compare checksum
            Crc16 crc16 = new Crc16();
            sTempCRC16 = crc16.ComputeChecksumBytes(psFTP_PWD);
            if ((sTempCRC16[0] != ftpconfig.crc16[0]) || (sTempCRC16[1] != ftpconfig.crc16[1]))
                return false;

            // The length variable is reused as the read cursor, and it walks the same per-account
            // order as the packing code: username bytes first, then password bytes.
            iAllAccountLen = 0;


            for (int j = 0; j < ftpconfig.Account_No; j++)
            {
                for (int k = 0; k < ftpconfig.User_PWD_Len; k++)
                {
                    ftpconfig.username[j, k] = psFTP_PWD[iAllAccountLen++];
                }
                for (int k = 0; k < ftpconfig.User_PWD_Len; k++)
                {
                    ftpconfig.password[j, k] = psFTP_PWD[iAllAccountLen++];
                }
            }
            return true;
        }


        /// <summary>
        /// Rebuilds the list view from the in-memory tables and recomputes FTPAccountIdx as the
        /// last filled slot. It walks slots 0 to 4, and a slot whose first 10 username bytes are
        /// all zero ends the walk. For example, with slots 0 and 1 filled and slot 2 empty,
        /// FTPAccountIdx becomes 2-1 = 1. With all five slots filled it counts up from -1 to 4.
        /// </summary>
        private void FTP_Account2listview()
        {
            int i;
            int zeroBytes = 0;

            byte[] name = new byte[User_PWD_len];
            listViewFTP.Items.Clear();
            FTPAccountIdx = -1;
            for (i = 0; i < 5; i++)
            {
                int j;
                zeroBytes = 0;
                for (j = 0; j < 10; j++)
                {
                    if (ftpconfig.username[i, j] == 0)
                    {
                        zeroBytes++;
                    }
                }
                // an empty user name ends the account list
                if (zeroBytes == 10) {
                    FTPAccountIdx = i - 1;
                    return;
                }
                for (j = 0; j < User_PWD_len; j++)
                {
                    name[j] = ftpconfig.username[i, j];
                }
                //byte[]2string
                string item = Encoding.ASCII.GetString(name, 0, name.Length);
                ListViewItem lv = new ListViewItem(item);
                // Passwords are never shown; every row gets the same masked placeholder.
                lv.SubItems.Add("****");

                listViewFTP.Items.Add(lv);
                FTPAccountIdx++;
            }
        }

        /// <summary>
        /// Wraps both strings in StringBuilders with capacity User_PWD_len, passes them to
        /// USRMGR_AddUser, and returns its result.
        /// </summary>
        private Boolean FTP_Set_USRMGR(string username, string password)
        {
            StringBuilder strUsername = new StringBuilder(username, User_PWD_len);
            StringBuilder strPassword = new StringBuilder(password, User_PWD_len);

            return USRMGR_AddUser(strUsername, strPassword);

        }

        /// <summary>
        /// Registers slots 0 through FTPAccountIdx with the user manager in order and stops at the
        /// first failure. Each slot's fixed bytes are decoded and cut at the first NUL, so a name
        /// "ab" padded with zero bytes is passed as "ab". When FTPAccountIdx is -1 the loop never
        /// runs and the method returns false.
        /// </summary>
        private Boolean FTP_Account2USRMGR()
        {
            string strUsername, strPassword;

            byte[] username = new byte[User_PWD_len];
            byte[] password = new byte[User_PWD_len];
            Boolean bResult = false;

            for (int i = 0; i <= FTPAccountIdx; i++)
            {
                for (int j = 0; j < User_PWD_len; j++)
                {
                    username[j] = ftpconfig.username[i, j];
                    password[j] = ftpconfig.password[i, j];
                }
                strUsername = Encoding.ASCII.GetString(username, 0, username.Length);
                strPassword = Encoding.ASCII.GetString(password, 0, password.Length);

                if (strUsername.IndexOf('\0') != -1)
                    strUsername = strUsername.Substring(0, strUsername.IndexOf('\0'));
                if (strPassword.IndexOf('\0') != -1)
                    strPassword = strPassword.Substring(0, strPassword.IndexOf('\0'));

                bResult = FTP_Set_USRMGR(strUsername, strPassword);

                // Accounts after a failed one are not tried, and the returned flag only shows that
                // the run stopped early.
                if (!bResult) break;
            }
            return bResult;

        }

        private void FTP_DelUserFromUSRMGR(string username)
        {
            StringBuilder strUsername = new StringBuilder(username, User_PWD_len);
            USRMGR_DelUser(strUsername);
        }

        /// <summary>
        /// Checks the input, then puts the account into the next free slot, FTPAccountIdx+1, in
        /// both the list view and the tables. Nothing reaches EEPROM or the user manager here; that
        /// happens when Set is pressed.
        /// </summary>
        private void btnFTPLogin_Add_Click(object sender, System.EventArgs e)
        {
            //check username & pwd length
            if ((txtFTPUsername.Text.Length > User_PWD_len) ||
                (txtFTPPassword.Text.Length > User_PWD_len))
            {
                MessageBox.Show("The length of input characters must be less than " + User_PWD_len);
                return;
            }
            // A name or password equal in length to User_PWD_len is accepted and fills its slot
            // with no trailing zero byte.
            if ((txtFTPPassword.Text == "") ||
                (txtFTPUsername.Text == "")) {
                MessageBox.Show("Either user name field or password field can't be null!");
                return;
            }

            //string2byte[] transfer
            byte[] usernameBytes = Encoding.ASCII.GetBytes(txtFTPUsername.Text.ToString());
            byte[] passwordBytes = Encoding.ASCII.GetBytes(txtFTPPassword.Text.ToString());

            // The index is advanced before the limit check and rolled back on overflow. With five
            // accounts (index 4) it briefly becomes 5, the message is shown, and it goes back to
            // 4.
            FTPAccountIdx++;
            if ((FTPAccountIdx + 1) > 5)
            {
                MessageBox.Show("The maximum number of FTP accounts you can create is 5.\n" +
                        "The account over than 5th one will be unavailable.");
                FTPAccountIdx--;
            }
            else
            {
                //add Login account to listview
                ListViewItem lv = new ListViewItem(txtFTPUsername.Text);
                lv.SubItems.Add("****");
                listViewFTP.Items.Add(lv);
                int i;
                for (i = 0; i < usernameBytes.Length; i++)
                {
                    ftpconfig.username[FTPAccountIdx, i] = usernameBytes[i];
                }
                for (i = 0; i < passwordBytes.Length; i++)
                {
                    ftpconfig.password[FTPAccountIdx, i] = passwordBytes[i];
                }
            }
            // Both input boxes are cleared whether or not the account was added.
            txtFTPUsername.Text = "";
            txtFTPPassword.Text = "";
        }

        /// <summary>
        /// Copies the selected row's name into the username box and a mask into the password box;
        /// the Delete handler later uses that name. When bRemoveItem has been set by Delete, the
        /// first selection change is skipped and the flag is reset.
        /// </summary>
        private void listViewFTP_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ListViewItem lv;
            ListView.SelectedIndexCollection selectedItems;
            if (!bRemoveItem) {
                lv = listViewFTP.FocusedItem;
                selectedItems = listViewFTP.SelectedIndices;
                // With several rows selected, the last index in the collection decides the text.
                foreach (int index in selectedItems)
                {
                    txtFTPUsername.Text = listViewFTP.Items[index].SubItems[0].Text;
                    txtFTPPassword.Text = "****";
                }
            }
            else
            {
                bRemoveItem = false;
            }

        }

        /// <summary>
        /// Deletes the selected account from the tables, the list view and the user manager, and
        /// keeps the filled slots contiguous from slot 0. i ends up as the last selected index, or
        /// 0 if no index is selected.
        /// </summary>
        private void btnFTPLogin_Del_Click(object sender, System.EventArgs e)
        {
            if (FTPAccountIdx == -1)
                return;
            // Set before the list is edited, so the selection change caused by the edit does not
            // refill the text boxes.
            bRemoveItem = true;
            ListViewItem  lv;

            int i;
            lv = listViewFTP.FocusedItem;
            ListView.SelectedIndexCollection selectedItems;
            i = 0;
            lv = listViewFTP.FocusedItem;
            selectedItems = listViewFTP.SelectedIndices;
            
            // Nothing is deleted when no item has focus, even though FTPAccountIdx is not -1.
            if (lv != null) {
                foreach (int index in selectedItems) {
                    i = index;
                }

                int j, k, l;
                // Accounts are kept contiguous from slot 0. An empty slot is filled by
                // moving the last account into it, then the last slot is zeroed, because
                // FTP_Account2listview stops at the first empty user name. Account order
                // therefore changes after a delete, and the last row moves with it.
                if (i == FTPAccountIdx)
                {
                    for (j = 0; j < User_PWD_len; j++)
                    {
                        ftpconfig.username[i, j] = 0;
                        ftpconfig.password[i, j] = 0;
                    }
                }
                else if (i < FTPAccountIdx)
                {
                    for (k = 0; k < User_PWD_len; k++)
                    {
                        ftpconfig.username[i, k] =
                        ftpconfig.username[FTPAccountIdx, k];
                        ftpconfig.password[i, k] =
                        ftpconfig.password[FTPAccountIdx, k];
                    }

                    for (l = 0; l < User_PWD_len; l++)
                    {
                        ftpconfig.username[FTPAccountIdx, l] = 0;
                        ftpconfig.password[FTPAccountIdx, l] = 0;
                    }
                    // Moving the last row to position i keeps the view matched to the tables. With
                    // FTPAccountIdx 3 and row 1 selected, the rows 0,1,2,3 become 0,3,1,2, and
                    // after the selected row is removed they are 0,3,2, which matches the slots.
                    ListViewItem lvLast = listViewFTP.Items[FTPAccountIdx];
                    listViewFTP.Items.Remove(lvLast);
                    listViewFTP.Items.Insert(i, lvLast);
                }

                listViewFTP.Items.Remove(lv);
                // The user manager entry is removed by the name in the username box, which the
                // selection handler filled from the selected row.
                FTP_DelUserFromUSRMGR(txtFTPUsername.Text);

                txtFTPUsername.Text = "";
                txtFTPPassword.Text = "";

                FTPAccountIdx--;
            
            }

        }

        /// <summary>
        /// Writes every slot to EEPROM before registering the users, so the stored copy is updated
        /// even if registration stops on a failure; the confirmation appears only when every
        /// account was registered.
        /// </summary>
        private void btnFTPLoginSet_Click(object sender, System.EventArgs e)
        {
            FTP_EEPROM_WriteAllAccount();
            if (FTP_Account2USRMGR()) {
                MessageBox.Show("Login succeeds."+
                    "The users of FTP have been enabled right now",
                    "FTP login");
            }

        }

        /// <summary>
        /// Loads accounts only when the sub-tab at index 1 is selected. A failed CRC check leaves
        /// the list view and FTPAccountIdx as they were. Exceptions from the version call and the
        /// loading steps are caught below: a MissingMethodException gets the version message, and
        /// any other exception shows its own message.
        /// </summary>
        private void tabControl_subFTP_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                int iSelectedTabPage;
                iSelectedTabPage = tabControl_subFTP.SelectedIndex;
                if (iSelectedTabPage == 1)
                {
                    // check version
                    pac_GetUtilitySDKVersion();

                    if (FTP_EEPROM_ReadAllAccount())
                    {
                        FTP_Account2listview();
                        FTP_Account2USRMGR();
                    }
                }
            }
            catch (MissingMethodException)
            {
                // 缺少類別中定義的引數類型與元素類型相符的方法時，會擲回例外狀況
                MessageBox.Show("Please use ver1.0.0.4 or later for WINPAC_Utility.dll", "Version error for WINPAC_Utility.dll");
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }


        /// <summary>
        /// Writes 1 when Allow is checked and 0 when Unallow is checked; if neither is checked
        /// nothing is written. The two handlers below follow the same pattern for anonymous upload
        /// and for turning the FTP server on or off.
        /// </summary>
        private void radioButtonUnallow_CheckedChanged(object sender, System.EventArgs e)
        {

            if (radioButtonAllow.Checked == true)
            {
                SetReg(@"HKEY_LOCAL_MACHINE\Comm\FTPD\AllowAnonymous", 1);
            }
            else if (radioButtonUnallow.Checked == true)
            {

                SetReg(@"HKEY_LOCAL_MACHINE\Comm\FTPD\AllowAnonymous", 0);
            }

        }


        private void radioButtonUnAllowUpload_CheckedChanged(object sender, System.EventArgs e)
        {

            if (radioButtonAllowUpload.Checked == true)
            {
                SetReg(@"HKEY_LOCAL_MACHINE\Comm\FTPD\AllowAnonymousUpload", 1);
            }
            else if (radioButtonUnAllowUpload.Checked == true)
            {

                SetReg(@"HKEY_LOCAL_MACHINE\Comm\FTPD\AllowAnonymousUpload", 0);
            }
        }

        private void radioButtonFTPDisable_CheckedChanged(object sender, System.EventArgs e)
        {

            if (radioButtonFTPEnable.Checked == true)
            {
                SetReg(@"HKEY_LOCAL_MACHINE\Comm\FTPD\IsEnabled", 1);
            }
            else if (radioButtonFTPDisable.Checked == true)
            {

                SetReg(@"HKEY_LOCAL_MACHINE\Comm\FTPD\IsEnabled", 0);
            }
        }

        #endregion

        #region UI

        /// <summary>
        /// F6 can either control the backlight or launch a program, not both. Checking the
        /// backlight option clears and disables the launch option, and unchecking it enables the
        /// launch option again without checking it.
        /// </summary>
        private void chbF6Backlight_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (chkF6Backlight.Checked == true)
            {
                chkF6_APPath.Checked = false;
                chkF6_APPath.Enabled = false;
            }
            else
            {
                chkF6_APPath.Enabled = true;
            }
        }

        /// <summary>
        /// Each F-key browse button puts whatever OpenDlgEXE returns into its own path text box.
        /// </summary>
        private void btnF1_APPath_Click(object sender, System.EventArgs e)
        {
            txtF1_APPath.Text = OpenDlgEXE();
        }

        private void btnF2_APPath_Click(object sender, System.EventArgs e)
        {
            txtF2_APPath.Text = OpenDlgEXE();
        }

        private void btnF3_APPath_Click(object sender, System.EventArgs e)
        {
            txtF3_APPath.Text = OpenDlgEXE();
        }

        private void btnF4_APPath_Click(object sender, System.EventArgs e)
        {
            txtF4_APPath.Text = OpenDlgEXE();
        }

        private void btnF5_APPath_Click(object sender, System.EventArgs e)
        {
            txtF5_APPath.Text = OpenDlgEXE();
        }

        private void btnF6_APPath_Click(object sender, System.EventArgs e)
        {
            txtF6_APPath.Text = OpenDlgEXE();
        }

        /// <summary>
        /// Writes the settings for keys F1 to F6: the path text with size 64, and CallAP as 1 or 0
        /// from the matching check box. It then writes the F6 backlight flag. The two arrays pair
        /// each text box with its check box by index, so index 0 is key F1.
        /// </summary>
        private void btnKeySet_Click(object sender, System.EventArgs e)
        {
            TextBox[] f_AP = { txtF1_APPath, txtF2_APPath, txtF3_APPath, txtF4_APPath, txtF5_APPath, txtF6_APPath };
            CheckBox[] f_AP_Checkbox = { chkF1_APPath, chkF2_APPath, chkF3_APPath, chkF4_APPath, chkF5_APPath, chkF6_APPath };

            for (int i = 0; i < 6; i++)
            {
                // The key name is built from i + 1; for example, i = 2 gives ...\KEYBD\F3\AP Path.
                SetReg(@"HKEY_LOCAL_MACHINE\HARDWARE\DEVICEMAP\KEYBD\F" + (i + 1) + @"\AP Path", f_AP[i].Text, 64);

                if (f_AP_Checkbox[i].Checked)
                {
                    SetReg(@"HKEY_LOCAL_MACHINE\HARDWARE\DEVICEMAP\KEYBD\F" + (i + 1) + @"\CallAP", 1);
                }
                else
                {
                    SetReg(@"HKEY_LOCAL_MACHINE\HARDWARE\DEVICEMAP\KEYBD\F" + (i + 1) + @"\CallAP", 0);
                }
            }

            string sRegKey;

            sRegKey = @"HKEY_LOCAL_MACHINE\Drivers\BuiltIN\Backlight\ActiveKeyF6";
            if (chkF6Backlight.Checked)
            {
                SetReg(sRegKey, 1);
            }
            else
            {
                SetReg(sRegKey, 0);
            }
        }

        /// <summary>
        /// Mirrors the backlight handler: checking the F6 launch option clears and disables the
        /// backlight option, and unchecking enables it again.
        /// </summary>
        private void chkF6_APPath_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (chkF6_APPath.Checked)
            {
                chkF6Backlight.Checked = false;
                chkF6Backlight.Enabled = false;
            }
            else
            {
                chkF6Backlight.Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// Checking the box renames AutoInit.bat to AutoInitBackUp.bat if it exists, sets
        /// emptydesktop to 1 and deletes the desktop icon value. Unchecking renames the file back,
        /// rewrites that value with the text "My Device", and sets emptydesktop to 0.
        /// </summary>
        private void checkBoxemptydesktop_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (checkBoxemptydesktop.Checked)
            {
                if (System.IO.File.Exists(@"\System_Disk\LANNOTRA\System\AutoInit.bat"))
                {
                    // File.Move throws an IOException if the target file name already exists.
                    System.IO.File.Move(@"\System_Disk\LANNOTRA\System\AutoInit.bat", @"\System_Disk\LANNOTRA\System\AutoInitBackUp.bat");
                }
                SetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\emptydesktop", 1);
                WinPAC.pac_RegDeleteValue(@"HKEY_LOCAL_MACHINE\Explorer\Desktop\{000214A0-0000-0000-C000-000000000046}");
            }
            else
            {
                if (System.IO.File.Exists(@"\System_Disk\LANNOTRA\System\AutoInitBackUp.bat"))
                {
                    System.IO.File.Move(@"\System_Disk\LANNOTRA\System\AutoInitBackUp.bat", @"\System_Disk\LANNOTRA\System\AutoInit.bat");
                }
                string sBuffer="My Device";
                SetReg(@"HKEY_LOCAL_MACHINE\Explorer\Desktop\{000214A0-0000-0000-C000-000000000046}", sBuffer, 64);
                SetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\emptydesktop", 0);
            }
        }

        /// <summary>
        /// checkNSA and checkCOM are kept opposite, and both write the same Set8114Name value: NSA
        /// checked writes 0, COM checked writes 1. Setting the other box raises its handler, which
        /// writes the same value and then sets this box to the state it already has. WinForms
        /// raises no event when the state does not change, so the exchange stops there.
        /// </summary>
        private void checkNSA_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (checkNSA.Checked == true)
            {
                SetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\Set8114Name", 0);
                checkCOM.Checked = false;
            }
            else
            {
                SetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\Set8114Name", 1);
                checkCOM.Checked = true;
            }
        }

        private void checkCOM_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (checkCOM.Checked == true)
            {
                SetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\Set8114Name", 1);
                checkNSA.Checked = false;
            }
            else
            {
                SetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\Set8114Name", 0);
                checkNSA.Checked = true;
            }
        }

        /// <summary>
        /// Returns the folder of the running executable. GetModuleFileName with a null module
        /// handle writes the process's own executable path into a 256-character buffer. A return of
        /// zero means failure and gives an empty string, so callers then build a path such as
        /// "\Configuration.exe".
        /// </summary>
        public String getCurrDir()
        {
            string CurrDir="";
            StringBuilder path = new StringBuilder(256);
            if (GetModuleFileName(IntPtr.Zero, path, path.Capacity) > 0)
            {
                CurrDir = path.ToString();
            }
            else
            {
                return "";
            }
            return Path.GetDirectoryName(CurrDir);
        }


        private void butConfigureTime_Click(object sender, System.EventArgs e)
        {
            // Starts Configuration.exe from the same folder as this program, with no arguments.
            Process.Start(getCurrDir() + "\\Configuration.exe", "");
        }

        /// <summary>
        /// Writes the USB and SD autorun flags as 1 when checked and 2 when not. If either is on,
        /// it sets the Launch100 startup entry to autorun_arm.exe, looking in the first tools
        /// folder before the second. If neither folder exists, a message is shown and an empty path
        /// is written, which is the same result as turning autorun off.
        /// </summary>
        private void AutorunCheckStateChanged()
        {
            if (cbxAutorunUSB.Checked == true)
            {
                SetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\AutoRunCE\USBdevice", 1);

            }
            else
            {
                SetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\AutoRunCE\USBdevice", 2);
            }

            if(cbxAutorunSD.Checked == true)
            {
                SetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\AutoRunCE\SDCard", 1);
            }
            else
            {
                SetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\AutoRunCE\SDCard", 2);
            }

            if (cbxAutorunUSB.Checked == true || cbxAutorunSD.Checked == true)
            {
                string utilityDir = @"\System_Disk\Tools\WinPAC_Utility";
                string utilityDir2 = @"\System_Disk\Tools\ViewPAC_Utility";
                string ARM_EXE = @"\autorun_arm.exe";
                string Filename = "";
                if(System.IO.Directory.Exists(utilityDir))
                {
                    Filename = utilityDir + ARM_EXE;
                }
                else if(System.IO.Directory.Exists(utilityDir2))
                {
                    Filename = utilityDir2 + ARM_EXE;
                }
                else
                {
                    MessageBox.Show("Can't find utility directory");
                }
                SetReg(@"HKEY_LOCAL_MACHINE\init\Launch100", Filename, 128);

            }
            else
            {
                SetReg(@"HKEY_LOCAL_MACHINE\init\Launch100", "", 128);
            }
        }

        /// <summary>
        /// Runs on click rather than on a check-state change, and rewrites all autorun values every
        /// time.
        /// </summary>
        private void cbxAutorun_Click(object sender, System.EventArgs e)
        {
            AutorunCheckStateChanged();
        }

        private void pictureBox2_Click(object sender, System.EventArgs e)
        {

        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Starts Share_file_system_setting.exe from the program's own folder, with no
            // arguments.
            Process.Start(getCurrDir() + "\\Share_file_system_setting.exe", "");
        }

    }
}
