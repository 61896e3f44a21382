/*
 * Edits controller settings from a Windows Forms tab: LAN1 and LAN2 TCP/IP values, FTP server
 * options, hotkey launch paths, desktop and autorun flags, each written through SetReg or WinPAC
 * registry calls. FTP login accounts live in ftpconfig's username and password byte tables and are
 * shared by every FTP method, with FTPAccountIdx holding the last filled slot (-1 when none).
 * Selecting the account sub-tab reads them from EEPROM, checks a CRC16, fills the list view and
 * registers them via USRMGR_AddUser. Add and Delete change only the tables and the list until Set
 * writes EEPROM and registers the accounts again.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Text;
using WinPacNet;
using FolderBrowserDialog = Diag.FolderBrowserDialog;
using System.Text.RegularExpressions;

namespace WINPAC_270_Utility
{
	public partial class WINPACUtilityForm320 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes LAN2 static settings or switches LAN2 to DHCP, depending on which radio button is
		/// checked; with neither checked nothing is written.
		/// </summary>
		private void btnLAN2Set_Click_1(object sender, System.EventArgs e)
		{
			if(rbnDirAssign_IP2.Checked){
				// The regex match replaces the field text, so only the matched part is stored.
				// EnableDHCP becomes 0 only with a valid IP; the remaining fields are still
				// written.
				if (ipAddressPattern.IsMatch(txtLAN2_IP.Text))
				{
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\EnableDHCP", 0);
					Match m = ipAddressPattern.Match(txtLAN2_IP.Text);
					txtLAN2_IP.Text = m.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\IpAddress", txtLAN2_IP.Text, txtLAN2_IP.Text.Length);
				}
				else
				{
					// An invalid IP only shows this prompt; the mask, gateway and DNS checks below
					// still run, so valid values in those fields are saved anyway.
					DialogResult dr = MessageBox.Show("IP input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					if (dr == DialogResult.Retry)
					{
						txtLAN2_IP.Text = "";
						txtLAN2_IP.Focus();
					}
					else if (dr == DialogResult.Cancel)
					{
						tabControl.Focus();
					}
				}
				if (ipAddressPattern.IsMatch(txtLAN2_Mask.Text))
				{
					Match m = ipAddressPattern.Match(txtLAN2_Mask.Text);
					txtLAN2_Mask.Text = m.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\Subnetmask", txtLAN2_Mask.Text, txtLAN2_Mask.Text.Length);
				}
				else
				{
					DialogResult dr = MessageBox.Show("Mask input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					if (dr == DialogResult.Retry)
					{
						txtLAN2_Mask.Text = "";
						txtLAN2_Mask.Focus();
					}
					else if (dr == DialogResult.Cancel)
					{
						tabControl.Focus();
					}
				}
				if (ipAddressPattern.IsMatch(txtLAN2_Gateway.Text))
				{
					Match m = ipAddressPattern.Match(txtLAN2_Gateway.Text);
					txtLAN2_Gateway.Text = m.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DefaultGateway", txtLAN2_Gateway.Text, txtLAN2_Gateway.Text.Length);
				}
				else
				{
					// An empty or invalid gateway is not an error: the value is written as an
					// empty string instead.
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DefaultGateway", "", 64);
				}
				if (ipAddressPattern.IsMatch(txtLAN2_DNS.Text))
				{
					Match m = ipAddressPattern.Match(txtLAN2_DNS.Text);
					txtLAN2_DNS.Text = m.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DNS", txtLAN2_DNS.Text, txtLAN2_DNS.Text.Length);
				}
				else
				{
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DNS", "", 64);
				}
			}
			else if (rbnUseDHCP_IP2.Checked ){
				
				// Switching to DHCP removes the static DNS value and sets EnableDHCP to 1; the
				// stored IP address and mask are left as they are.
				WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DNS");
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\EnableDHCP", 1);

			}			
		}


		/// <summary>
		/// Makes the four LAN1 address boxes read-only while the DHCP-enable option is checked and
		/// editable otherwise.
		/// </summary>
		private void radioButtonDHCPDisable_CheckedChanged_1(object sender, System.EventArgs e)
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
		/// Applies the same read-only rule as the handler above, tested from the disable button's
		/// side, so either radio event leaves the boxes consistent.
		/// </summary>
		private void radioButtonDHCPEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonDHCPDisable.Checked)
			{
				textBoxIP.ReadOnly = false;
				textBoxMask.ReadOnly = false;
				textBoxGate.ReadOnly = false;
				textBoxDNS.ReadOnly = false;
			}
			else
			{
				textBoxIP.ReadOnly = true;
				textBoxMask.ReadOnly = true;
				textBoxGate.ReadOnly = true;
				textBoxDNS.ReadOnly = true;
			}
		}

		/// <summary>
		/// Writes LAN1 static settings or switches LAN1 to DHCP, following the LAN2 handler step
		/// for step.
		/// </summary>
		private void buttonIPset_Click_1(object sender, System.EventArgs e)
		{
			if (radioButtonDHCPDisable.Checked)
			{
				// Same sequence as LAN2: DHCP off with a valid IP, and each field is validated and
				// written on its own.
				if (ipAddressPattern.IsMatch(textBoxIP.Text))
				{
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\EnableDHCP", 0);
					Match m = ipAddressPattern.Match(textBoxIP.Text);
					textBoxIP.Text = m.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\IpAddress", textBoxIP.Text, textBoxIP.Text.Length);
				}
				else
				{
					DialogResult dr = MessageBox.Show("IP input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					if (dr == DialogResult.Retry)
					{
						textBoxIP.Text = "";
						textBoxIP.Focus();
					}
					else if (dr == DialogResult.Cancel)
					{
						tabControl.Focus();
					}
				}
				if (ipAddressPattern.IsMatch(textBoxMask.Text))
				{
					Match m = ipAddressPattern.Match(textBoxMask.Text);
					textBoxMask.Text = m.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\Subnetmask", textBoxMask.Text, textBoxMask.Text.Length);
				}
				else
				{
					DialogResult dr = MessageBox.Show("Mask input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					if (dr == DialogResult.Retry)
					{
						textBoxMask.Text = "";
						textBoxMask.Focus();
					}
					else if (dr == DialogResult.Cancel)
					{
						tabControl.Focus();
					}
				}
				if (ipAddressPattern.IsMatch(textBoxGate.Text))
				{
					Match m = ipAddressPattern.Match(textBoxGate.Text);
					textBoxGate.Text = m.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DefaultGateway", textBoxGate.Text, textBoxGate.Text.Length);
				}
				else
				{
					// The empty-string fallback here passes User_PWD_len as the length, where the
					// LAN2 handler passes 64.
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DefaultGateway", "", User_PWD_len);
				}
				if (ipAddressPattern.IsMatch(textBoxDNS.Text))
				{
					Match m = ipAddressPattern.Match(textBoxDNS.Text);
					textBoxDNS.Text = m.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DNS", textBoxDNS.Text, textBoxDNS.Text.Length);
				}
				else
				{
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DNS", "", User_PWD_len);
				}
			}
			else if (radioButtonDHCPEnable.Checked)
			{
				// As for LAN2, only the DNS value is removed and EnableDHCP set to 1.
				WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DNS");
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\EnableDHCP", 1);
			}
		}


		/// <summary>
		/// Fills the FTP default-directory box from a folder dialog; an empty selected path becomes
		/// "\\", and a cancelled dialog leaves the box unchanged.
		/// </summary>
		private void btnFtpPath_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog fbg = new FolderBrowserDialog();
			if (fbg.ShowDialog() == DialogResult.OK)
			{
				if (fbg.SelectedPath == "")
				{
					textBoxFTP.Text = "\\";
				}
				else
				{
					textBoxFTP.Text = fbg.SelectedPath;
				}
			}
		}

		private void btnFTP_Click(object sender, System.EventArgs e)
		{
			// The directory is stored only when this button is pressed, not when the path is
			// browsed.
			SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\DefaultDir", textBoxFTP.Text, textBoxFTP.Text.Length);
		}

		/// <summary>
		/// Writes IsEnabled as soon as either FTP radio button changes: 1 for enable, 0 for
		/// disable.
		/// </summary>
		private void radioButtonFTPDisable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonFTPEnable.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled", 1);
			}
			else if (radioButtonFTPDisable.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled", 0);
			}
		}

		/// <summary>
		/// Writes AllowAnonymous immediately: 1 when anonymous login is allowed, 0 when it is not.
		/// </summary>
		private void radioButtonUnallow_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonAllow.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous", 1);
			}
			else if (radioButtonUnallow.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous", 0);
			}
		}

		/// <summary>
		/// Writes AllowAnonymousUpload immediately with the same 1/0 rule.
		/// </summary>
		private void radioButtonUnAllowUpload_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonAllowUpload.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymousUpload", 1);
			}
			else if (radioButtonUnAllowUpload.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymousUpload", 0);
			}
		}
				
		/// <summary>
		/// Packs every account slot into one buffer and stores it in EEPROM at FTP_START_ADDR: two
		/// CRC16 bytes first, then per account ftpconfig.User_PWD_Len username bytes followed by
		/// the same number of password bytes. If that length were 16 with 5 accounts, the payload
		/// would be 160 bytes, placed at FTP_START_ADDR+2.
		/// </summary>
		private void FTP_EEPROM_WriteAllAccount()
		{
			// EEPROM writing is enabled only around the two writes and disabled again at the end.
			WinPAC.pac_EnableEEPROM(true);
			int i,j;
			UInt32 index = 0;
			byte[] temp = new byte[ftpconfig.User_PWD_Len * 2 * ftpconfig.Account_No];
			for (i = 0; i < ftpconfig.Account_No; i++)
			{
				for (j = 0; j < ftpconfig.User_PWD_Len; j++)
				{
					temp[index++] = ftpconfig.username[i,j];
				}
				for (j = 0; j < ftpconfig.User_PWD_Len; j++)
				{
					temp[index++] = ftpconfig.password[i,j];
				}
			}
			Crc16 crc16 = new Crc16();
			// The CRC covers only the account payload, not its own two bytes, matching what
			// FTP_EEPROM_ReadAllAccount recomputes.
			ftpconfig.crc16 = crc16.ComputeChecksumBytes(temp);
			WinPAC.pac_WriteMemory(FTP_START_ADDR,ftpconfig.crc16,2,1);
			WinPAC.pac_WriteMemory(FTP_START_ADDR+2, temp, index, 1);
			WinPAC.pac_EnableEEPROM(false);
		}

		/// <summary>
		/// Reads the CRC and the account payload with the same layout as the write, recomputes the
		/// CRC over the payload and copies it into the username and password tables only if both
		/// CRC bytes match. On a mismatch it returns false and leaves the tables as they were,
		/// though the stored CRC has already replaced ftpconfig.crc16.
		/// </summary>
		private bool FTP_EEPROM_ReadAllAccount()
		{
			UInt32 length = ftpconfig.User_PWD_Len * 2 * ftpconfig.Account_No;
			byte[] temp = new byte[length];
			byte[] crc16;
			// The stored checksum is read straight into ftpconfig.crc16, so it becomes the value
			// compared below.
			WinPAC.pac_ReadMemory(FTP_START_ADDR, ftpconfig.crc16, 2, 1);
			WinPAC.pac_ReadMemory(FTP_START_ADDR+2, temp, length, 1);
			Crc16 calculator = new Crc16();
			crc16 = calculator.ComputeChecksumBytes(temp);

			if (crc16[0] == ftpconfig.crc16[0] && crc16[1] == ftpconfig.crc16[1])
			{
				length = 0;
				for (int i = 0; i < ftpconfig.Account_No; i++)
				{
					for (int j = 0; j < ftpconfig.User_PWD_Len; j++)
					{
						ftpconfig.username[i, j] = temp[length++];
					}
					for (int j = 0; j < ftpconfig.User_PWD_Len; j++)
					{
						ftpconfig.password[i, j] = temp[length++];
					}
				}
			}
			else
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Rebuilds the account list from the username table and resets FTPAccountIdx to the last
		/// filled slot. Scanning stops at the first slot whose first 10 username bytes are all
		/// zero, so slots after a gap are ignored.
		/// </summary>
		private void FTP_Account2listview()
		{
			int i = 0;
			int j = 0;
			byte[] name = new byte[User_PWD_len];
			string item;
			ListViewItem SubItem;
			listViewFTP.Items.Clear();
			FTPAccountIdx = -1;
			for (i = 0; i < FTPAccountLimit_no; i++)
			{
				j = 0;
				for (int k = 0; k < 10; k++)
				{
					if (ftpconfig.username[i, k] == 0)
						j++;
				}
				// Reaching an empty slot leaves FTPAccountIdx at i - 1, the same value the
				// increments gave; for example, slots 0 and 1 filled and slot 2 empty gives -1, 0,
				// 1, then 1 at i = 2.
				if (j == 10)
				{
					FTPAccountIdx = i - 1;
					break;
				}
				for (j = 0; j < User_PWD_len; j++)
				{
					name[j] = ftpconfig.username[i, j];
				}
				// The whole buffer is decoded, so trailing zero bytes stay in the row text as NUL
				// characters; passwords are always shown masked.
				item = System.Text.Encoding.ASCII.GetString(name, 0, name.Length);
				SubItem = new ListViewItem(item);
				SubItem.SubItems.Add("****");
				listViewFTP.Items.Add(SubItem);
				FTPAccountIdx++;
			}
		}

		/// <summary>
		/// Registers one account with the user manager; the builders start with User_PWD_len
		/// capacity and the result of USRMGR_AddUser is returned unchanged.
		/// </summary>
		private bool FTP_Set_USRMGR(string username, string password)
		{
			StringBuilder StrUsername = new StringBuilder(username,User_PWD_len);
			StringBuilder StrPassword = new StringBuilder(password,User_PWD_len);
			return USRMGR_AddUser(StrUsername, StrPassword);
		}

		/// <summary>
		/// Registers slots 0 through FTPAccountIdx with the user manager, cutting each name and
		/// password at its first zero byte. It stops at the first failed registration and returns
		/// false; with no accounts the loop never runs and false is returned too.
		/// </summary>
		private bool FTP_Account2USRMGR()
		{
			byte[] username = new byte[User_PWD_len];
			byte[] password = new byte[User_PWD_len];
			string item_username, item_password;
			bool bIsOK = false;
			for (int i = 0; i <= FTPAccountIdx; i++)
			{
				for (int j = 0; j < User_PWD_len; j++)
				{
					username[j] = ftpconfig.username[i, j];
					password[j] = ftpconfig.password[i, j];
				}
				item_username = System.Text.Encoding.ASCII.GetString(username, 0, username.Length);
				item_password = System.Text.Encoding.ASCII.GetString(password, 0, password.Length);
				if (item_username.IndexOf('\0') != -1)
				{
					item_username = item_username.Substring(0, item_username.IndexOf('\0'));
				}
				if (item_password.IndexOf('\0') != -1)
				{
					item_password = item_password.Substring(0, item_password.IndexOf('\0'));
				}
				if ((bIsOK = FTP_Set_USRMGR(item_username, item_password)) == false)
				{
					break;
				}
			}
			return bIsOK;
		}

		/// <summary>
		/// Removes a user from the user manager by name; the result of USRMGR_DelUser is ignored.
		/// </summary>
		private void FTP_DelUserFromUSRMGR(string username)
		{
			StringBuilder StrUsername = new StringBuilder(username, User_PWD_len);
			USRMGR_DelUser(StrUsername);
		}

		#region FTP Login
		/// <summary>
		/// Adds the typed account to the next free slot and to the list view after length and empty
		/// checks; nothing reaches EEPROM or the user manager until Set is pressed.
		/// </summary>
		private void btnFTPLogin_Add_Click_1(object sender, System.EventArgs e)
		{
			if (txtFTPUsername.Text.Length > User_PWD_len ||
				txtFTPPassword.Text.Length > User_PWD_len)
			{
				MessageBox.Show("The length of input characters must less than " + User_PWD_len);
				return;
			}
			if (txtFTPPassword.Text == "" || txtFTPUsername.Text == "")
			{
				MessageBox.Show("Either user name field or password field  can't be null!");
				return;
			}
			byte[] username = System.Text.Encoding.ASCII.GetBytes(txtFTPUsername.Text);
			byte[] password = System.Text.Encoding.ASCII.GetBytes(txtFTPPassword.Text);
			ListViewItem SubItem;
			// FTPAccountIdx is advanced first and stepped back when the new index would pass
			// FTPAccountLimit_no, so a rejected add leaves the count unchanged.
			FTPAccountIdx++;
			if ((FTPAccountIdx + 1) > FTPAccountLimit_no)
			{
				MessageBox.Show("The maximum number of FTP accounts you can create is 5.\nThe account over than 5th one will be unavailable.");
				FTPAccountIdx--;
			}
			else
			{
				SubItem = new ListViewItem(txtFTPUsername.Text);
				SubItem.SubItems.Add("****");
				listViewFTP.Items.Add(SubItem);
				// Only the typed bytes are copied to the start of the slot; the rest of its bytes
				// are not touched here.
				for (int i = 0; i < username.Length; i++)
				{
					ftpconfig.username[FTPAccountIdx, i] = username[i];
				}
				for (int i = 0; i < password.Length; i++)
				{
					ftpconfig.password[FTPAccountIdx, i] = password[i];
				}
			}
			txtFTPUsername.Text = "";
			txtFTPPassword.Text = "";
		}

		/// <summary>
		/// Deletes the selected account from the tables, the list view and the user manager; with
		/// FTPAccountIdx at -1 there is nothing to remove.
		/// </summary>
		private void btnFTPLogin_Del_Click_1(object sender, System.EventArgs e)
		{
			if (FTPAccountIdx == -1)
			{
				return;
			}
			// Set before the list changes so the selection event raised by removing a row does not
			// refill the text boxes.
			bRemoveItem = true;
			ListViewItem SubItem = listViewFTP.FocusedItem;
			int index = 0;
			SubItem = listViewFTP.FocusedItem;
			ListView.SelectedIndexCollection SelectedItems = listViewFTP.SelectedIndices;
			if (SubItem != null)
			{
				// With several rows selected, the last selected index is the one used.
				foreach(int Idx in SelectedItems)
				{
					index = Idx;   
				}
				// The last account is moved into the freed slot so the slots stay packed, which
				// FTP_Account2listview relies on; its row moves with it, so rows match slots.
				if (index == FTPAccountIdx)
				{
					for (int i = 0; i < User_PWD_len; i++)
					{
						ftpconfig.username[index, i] = 0;
						ftpconfig.password[index, i] = 0;
					}
				}
				else if (index < FTPAccountIdx)
				{
					for (int i = 0; i < User_PWD_len; i++)
					{
						ftpconfig.username[index, i] = ftpconfig.username[FTPAccountIdx, i];
						ftpconfig.password[index, i] = ftpconfig.password[FTPAccountIdx, i];
					}
					for (int i = 0; i < User_PWD_len; i++)
					{
						ftpconfig.username[FTPAccountIdx, i] = 0;
						ftpconfig.password[FTPAccountIdx, i] = 0;
					}
					ListViewItem LastItem = listViewFTP.Items[FTPAccountIdx];
					listViewFTP.Items.Remove(LastItem);
					listViewFTP.Items.Insert(index, LastItem);
				}
				listViewFTP.Items.Remove(SubItem);
				// The user manager entry is removed by the name in the username box, which the
				// list selection filled in.
				FTP_DelUserFromUSRMGR(txtFTPUsername.Text);
				txtFTPUsername.Text = "";
				txtFTPPassword.Text = "";
				FTPAccountIdx--;
			}
		}

		/// <summary>
		/// Stores the edited accounts in EEPROM first, then registers them with the user manager;
		/// the success message appears only if every registration succeeded.
		/// </summary>
		private void btnFTPLoginSet_Click_1(object sender, System.EventArgs e)
		{
			FTP_EEPROM_WriteAllAccount();
			if (FTP_Account2USRMGR())
			{
				MessageBox.Show("Login succeeds.The users of FTP have been enabled right now", "FTP login");
			}
		}

		/// <summary>
		/// Copies the selected account's name into the username box and shows a masked password,
		/// since stored passwords are never displayed; when bRemoveItem is set, one event is
		/// skipped and the flag cleared.
		/// </summary>
		private void listViewFTP_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			if (bRemoveItem == false)
			{
				ListViewItem SubItem = new ListViewItem();
				SubItem = listViewFTP.FocusedItem;
				ListView.SelectedIndexCollection SelectedItems = listViewFTP.SelectedIndices;
				foreach(int Idx in SelectedItems)
				{
					txtFTPUsername.Text = listViewFTP.Items[Idx].SubItems[0].Text;
					txtFTPPassword.Text = "****";
				}
			}
			else
			{
				bRemoveItem = false;
			}
		}

		/// <summary>
		/// Loads accounts when the sub-tab at index 1 is shown: the utility DLL version call runs
		/// first, and the list and user manager are refreshed only when the EEPROM CRC check
		/// passes.
		/// </summary>
		private void tabControl_subFTP_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			try
			{
				int index = tabControl_subFTP.SelectedIndex;
				if (index == 1)
				{
                    pac_GetUtilitySDKVersion();
					if(FTP_EEPROM_ReadAllAccount()){
						FTP_Account2listview();
						FTP_Account2USRMGR();
					}
				}
			}
			catch(MissingMethodException)
			{
				// A MissingMethodException from these calls is reported as an outdated
				// WINPAC_Utility.dll rather than as a general error.
				MessageBox.Show("Please use ver1.0.0.4 or later for WINPAC_Utility.dll", "Version error for WINPAC_Utility.dll");
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region Hotkey
		/// <summary>
		/// Writes the F6 backlight flag as soon as the box changes, 1 when checked and 0 otherwise;
		/// btnKeySet_Click_1 writes the same value again.
		/// </summary>
		private void chkF6Backlight_CheckStateChanged(object sender, System.EventArgs e)
		{
			string szpath = "HKEY_LOCAL_MACHINE\\Drivers\\BuiltIN\\Backlight\\ActiveKeyF6";
			if (chkF6Backlight.Checked)
			{
				SetReg(szpath, 1);
			}
			else
			{
				SetReg(szpath, 0);
			}
		}

		/// <summary>
		/// Each F1–F6 browse button only fills its path box with the program OpenDlgEXE returns;
		/// nothing is stored until btnKeySet_Click_1.
		/// </summary>
		private void btnF1_APPath_Click_1(object sender, System.EventArgs e)
		{
			txtF1_APPath.Text = OpenDlgEXE();
		}

		private void btnF2_APPath_Click_1(object sender, System.EventArgs e)
		{
			txtF2_APPath.Text = OpenDlgEXE();
		}

		private void btnF3_APPath_Click_1(object sender, System.EventArgs e)
		{
			txtF3_APPath.Text = OpenDlgEXE();
		}

		private void btnF4_APPath_Click_1(object sender, System.EventArgs e)
		{
			txtF4_APPath.Text = OpenDlgEXE();
		}

		private void btnF5_APPath_Click_1(object sender, System.EventArgs e)
		{
			txtF5_APPath.Text = OpenDlgEXE();
		}

		private void btnF6_APPath_Click_1(object sender, System.EventArgs e)
		{
			txtF6_APPath.Text = OpenDlgEXE();
		}
		/// <summary>
		/// F6 launching a program excludes the backlight option: checking it clears and disables
		/// that box, which itself writes 0 through its own change handler.
		/// </summary>
		private void chkF6_APPath_CheckStateChanged_1(object sender, System.EventArgs e)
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

		/// <summary>
		/// Saves all six function-key settings; key i is written under "F" + (i + 1), so i = 2
		/// targets ...\KEYBD\F3, with AP Path (length 64) and CallAP set to 1 when its box is
		/// checked and 0 otherwise.
		/// </summary>
		private void btnKeySet_Click_1(object sender, System.EventArgs e)
		{
			int i;
			TextBox[] apptxt = {
				txtF1_APPath,
				txtF2_APPath,
				txtF3_APPath,
				txtF4_APPath,
				txtF5_APPath,
				txtF6_APPath
			};
			CheckBox[] chkapptxt = {
				chkF1_APPath,
				chkF2_APPath,
				chkF3_APPath,
				chkF4_APPath,
				chkF5_APPath,
				chkF6_APPath
			};
			for (i = 0; i < 6; i++)
			{
				SetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\DEVICEMAP\\KEYBD\\F" + (i + 1) + "\\AP Path", apptxt[i].Text, 64);
				if (chkapptxt[i].Checked)
				{
					SetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\DEVICEMAP\\KEYBD\\F" + (i + 1) + "\\CallAP", 1);
				}
				else
				{
					SetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\DEVICEMAP\\KEYBD\\F" + (i + 1) + "\\CallAP", 0);
				}
			}
			// The backlight flag is saved last, after the F6 settings it depends on.
			string szpath = "HKEY_LOCAL_MACHINE\\Drivers\\BuiltIN\\Backlight\\ActiveKeyF6";
			if (chkF6Backlight.Checked)
			{
				SetReg(szpath, 1);
			}
			else
			{
				SetReg(szpath, 0);
			}
		}
		#endregion
		
		/// <summary>
		/// Checking hides the desktop: AutoInit.bat is renamed to its backup name, emptydesktop is
		/// set to 1 and the desktop entry value is deleted. Unchecking reverses each step,
		/// restoring the batch file, writing the entry back as "My Device" and setting the flag to
		/// 0.
		/// </summary>
		private void checkBoxemptydesktop_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (checkBoxemptydesktop.Checked)
			{
				if (File.Exists(@"\System_Disk\LANNOTRA\System\AutoInit.bat"))
				{
					File.Move(@"\System_Disk\LANNOTRA\System\AutoInit.bat", @"\System_Disk\LANNOTRA\System\AutoInitBackUp.bat");
				}
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\emptydesktop", 1);
				WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\Explorer\\Desktop\\{000214A0-0000-0000-C000-000000000046}");
			}
			else
			{
				if (File.Exists(@"\System_Disk\LANNOTRA\System\AutoInitBackUp.bat"))
				{
					File.Move(@"\System_Disk\LANNOTRA\System\AutoInitBackUp.bat", @"\System_Disk\LANNOTRA\System\AutoInit.bat");
				}
				string strMyDevice = "My Device";
				SetReg("HKEY_LOCAL_MACHINE\\Explorer\\Desktop\\{000214A0-0000-0000-C000-000000000046}", strMyDevice, 64);
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\emptydesktop", 0);
			}
		}

		/// <summary>
		/// checkCOM and checkNSA act as a pair writing the opposite Set8114Name values; changing
		/// one sets the other, and since setting Checked to its current value raises no event, the
		/// pair settles after at most one nested call.
		/// </summary>
		private void checkCOM_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (checkCOM.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name", 1);
				checkNSA.Checked = false;
			}
			else
			{
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name", 0);
				checkNSA.Checked = true;
			}
		}

		/// <summary>
		/// Mirror of checkCOM's handler: checked writes 0, unchecked writes 1.
		/// </summary>
		private void checkNSA_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (checkNSA.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name", 0);
				checkCOM.Checked = false;
			}
			else
			{
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name", 1);
				checkCOM.Checked = true;
			}
		}

		/// <summary>
		/// Returns the folder of the running executable using GetModuleFileName with a null module
		/// handle into a 256-character buffer, or an empty string when that call returns 0.
		/// </summary>
		public string getCurrDir()
		{
			string strPath = "";
			StringBuilder stringB = new StringBuilder(256);
			if (GetModuleFileName(IntPtr.Zero, stringB, stringB.Capacity) > 0)
			{
				strPath = stringB.ToString();
			}
			else
			{
				return "";
			}
			return System.IO.Path.GetDirectoryName(strPath);
		}

		private void butConfigureTime_Click_1(object sender, System.EventArgs e)
		{
			// If getCurrDir returns an empty string, this path becomes "\Configuration.exe" at the
			// root.
			string strRunPath = getCurrDir() + @"\Configuration.exe";
			Process.Start(strRunPath, "");
		}
		
		/// <summary>
		/// Saves the USB and SD autorun flags (1 on, 2 off) and sets Launch100 to autorun_arm.exe
		/// when either is on. The WinPAC_Utility folder is preferred over ViewPAC_Utility; for
		/// example, SD on with the WinPAC folder present gives
		/// \System_Disk\Tools\WinPAC_Utility\autorun_arm.exe.
		/// </summary>
		private void AutorunCheckStateChanged()
		{
			if (cbxAutorunUSB.Checked) {
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\USBdevice", 1);
			}
			else {
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\USBdevice", 2);
			}
			if (cbxAutorunSD.Checked) {
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\SDCard", 1);
			}
			else {
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\SDCard", 2);
			}
			
			string WinPACPath = @"\System_Disk\Tools\WinPAC_Utility";
			string ViewPACPath = @"\System_Disk\Tools\ViewPAC_Utility";
			string ExePath = @"\autorun_arm.exe";
			string strLaunch100Path = "";

			if (cbxAutorunUSB.Checked || cbxAutorunSD.Checked) {
				if (Directory.Exists(WinPACPath))
				{
					strLaunch100Path = WinPACPath + ExePath;
				}
				else if (Directory.Exists(ViewPACPath))
				{
					strLaunch100Path = ViewPACPath + ExePath;
				}
				else
				{
					// With neither utility folder present the message is shown and Launch100 is
					// still written, as an empty string.
					MessageBox.Show("Can't find utility directory");
				}
				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch100", strLaunch100Path, 128);
			}
			else {
				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch100", "", 128);
			}
		}
		
		/// <summary>
		/// Both autorun checkboxes save through one method, so each click stores the full current
		/// state of both.
		/// </summary>
		private void cbxAutorun_Click(object sender, System.EventArgs e)
		{
			AutorunCheckStateChanged();
		}
		
		private void button1_Click(object sender, System.EventArgs e)
		{
			
		}
		
		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Starts Share_file_system_setting.exe from the executable's folder, using the same path
		/// rule as the time-configuration button.
		/// </summary>
		private void butFileServerSetting_Click(object sender, System.EventArgs e)
		{
			string strRunPath = getCurrDir() + @"\Share_file_system_setting.exe";
			Process.Start(strRunPath, "");
		}


		/// <summary>
		/// Disposes the designer component container only on explicit disposal, then lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing ){

			if( disposing )
				if (components != null)
					components.Dispose();
			base.Dispose( disposing );

		}
	}
}
