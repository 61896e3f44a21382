/*
 * Reads device settings from the registry and the hardware through the WinPAC library, shows them
 * on the tabs of the utility form, and writes user edits back. The tab change handler is the main
 * entry point: it sends each newly selected tab to its reader, which fills controls through the
 * GetReg, FindReg and WinPAC helpers. Button and check box handlers work the other way, passing
 * control values to SetReg or to WinPAC registry calls. The memory tab shares gPageSize between
 * two methods: SRAMConfig sets it, and the track bar handler scales slider values by it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using WinPacNet;

namespace WINPAC_270_Utility
{
	public partial class WINPACUtilityForm320 : Form
	{
		#region User Defined Function Body

		/// <summary>
		/// Greys out the labels and both text boxes of every slot whose index is at or above the
		/// slot count that WinPAC reports. The tests are independent and add up. With a count of 4,
		/// the tests against 8, 7, 6 and 5 all pass, so slots 7, 6, 5 and 4 are greyed and slots 0
		/// to 3 keep their look. A count of 8 or more changes nothing, and a count of 0 or below
		/// greys all eight. Nothing here restores a slot that is already greyed.
		/// </summary>
		private void HideUnusedSlotTextbox()
		{
			int iSlotCount;

			iSlotCount = WinPAC.pac_GetSlotCount();
			if (iSlotCount < 8)
			{
				labelS7.ForeColor = SystemColors.InactiveBorder;
				textBoxS7.BorderStyle = BorderStyle.None;
				textBoxS7.BackColor = Color.Gainsboro;

				lblSlot7.ForeColor = SystemColors.InactiveBorder;
				this.txtbS7PName.BorderStyle = BorderStyle.None;
				this.txtbS7PName.BackColor = Color.Gainsboro;
			}

			if (iSlotCount < 7)
			{
				labelS6.ForeColor = SystemColors.InactiveBorder;
				textBoxS6.BorderStyle = BorderStyle.None;
				textBoxS6.BackColor = Color.Gainsboro;

				lblSlot6.ForeColor = SystemColors.InactiveBorder;
				this.txtbS6PName.BorderStyle = BorderStyle.None;
				this.txtbS6PName.BackColor = Color.Gainsboro;
			}

			if (iSlotCount < 6)
			{
				labelS5.ForeColor = SystemColors.InactiveBorder;
				textBoxS5.BorderStyle = BorderStyle.None;
				textBoxS5.BackColor = Color.Gainsboro;

				lblSlot5.ForeColor = SystemColors.InactiveBorder;
				this.txtbS5PName.BorderStyle = BorderStyle.None;
				this.txtbS5PName.BackColor = Color.Gainsboro;
			}

			if (iSlotCount < 5)
			{
				labelS4.ForeColor = SystemColors.InactiveBorder;
				textBoxS4.BorderStyle = BorderStyle.None;
				textBoxS4.BackColor = Color.Gainsboro;

				lblSlot4.ForeColor = SystemColors.InactiveBorder;
				this.txtbS4PName.BorderStyle = BorderStyle.None;
				this.txtbS4PName.BackColor = Color.Gainsboro;
			}

			if (iSlotCount < 4)
			{
				labelS3.ForeColor = SystemColors.InactiveBorder;
				textBoxS3.BorderStyle = BorderStyle.None;
				textBoxS3.BackColor = Color.Gainsboro;

				lblSlot3.ForeColor = SystemColors.InactiveBorder;
				this.txtbS3PName.BorderStyle = BorderStyle.None;
				this.txtbS3PName.BackColor = Color.Gainsboro;
			}

			if (iSlotCount < 3)
			{
				labelS2.ForeColor = SystemColors.InactiveBorder;
				textBoxS2.BorderStyle = BorderStyle.None;
				textBoxS2.BackColor = Color.Gainsboro;

				lblSlot2.ForeColor = SystemColors.InactiveBorder;
				this.txtbS2PName.BorderStyle = BorderStyle.None;
				this.txtbS2PName.BackColor = Color.Gainsboro;
			}

			if (iSlotCount < 2)
			{
				labelS1.ForeColor = SystemColors.InactiveBorder;
				textBoxS1.BorderStyle = BorderStyle.None;
				textBoxS1.BackColor = Color.Gainsboro;

				lblSlot1.ForeColor = SystemColors.InactiveBorder;
				this.txtbS1PName.BorderStyle = BorderStyle.None;
				this.txtbS1PName.BackColor = Color.Gainsboro;
			}

			if (iSlotCount < 1)
			{
				labelS0.ForeColor = SystemColors.InactiveBorder;
				textBoxS0.BorderStyle = BorderStyle.None;
				textBoxS0.BackColor = Color.Gainsboro;

				lblSlot0.ForeColor = SystemColors.InactiveBorder;
				this.txtbS0PName.BorderStyle = BorderStyle.None;
				this.txtbS0PName.BackColor = Color.Gainsboro;
			}
		}

		/// <summary>
		/// Maps the IsPairedFlash DWORD to a bool. A value of 1 gives true. A value of 0, and any
		/// other value, leaves the initial false.
		/// </summary>
		private bool GetDataFlashPaired()
		{
			uint valtemp = 0;
			bool paired = false;

			valtemp = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\BuiltIn\\FlashDisk\\IsPairedFlash");
		
			switch (valtemp)
			{
				case 1:
					paired = true;
					break;
				case 0:
					paired = false;			
					break;
			}
			return paired;
		}

		/// <summary>
		/// Returns an index for the screen width, and the mapping depends on the hardware ID. For
		/// MQ200, widths 320, 640, 800 and 1024 map to 0 to 3. For C270W, widths 640 and 800 map to
		/// 0 and 1. A width of 800 therefore gives 2 on one board and 1 on the other. Any other
		/// width, or any other hardware ID, leaves 0.
		/// </summary>
		private int GetVGAResolution()
		{
			uint valtemp = 0;
			string hardwareID;
			int retVal = 0;

			hardwareID = HardwareID();

			if(hardwareID == "MQ200")
			{
				valtemp = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\CxScreen");

				switch (valtemp)
				{
					case 320:
						retVal = 0;
						break;
					case 640:
						retVal = 1;
						break;
					case 800:
						retVal = 2;
						break;
					case 1024:
						retVal = 3;
						break;
				}
			}

			if(hardwareID == "C270W")
			{
				valtemp = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\Intel\\CxScreen");
				switch (valtemp)
				{
					case 640:
						retVal = 0;
						break;
					case 800:
						retVal = 1;
						break;
				}
			}
			return retVal;
		}
		
		/// <summary>
		/// Maps a bits-per-pixel value of 2, 4, 8 or 16 to index 0 to 3. Anything else, such as 24,
		/// returns 0, the same as 2. The key is always read under MQ200, whatever the hardware ID.
		/// </summary>
		private int GetVGABpp()
		{
			uint valtemp = 0;
			int retVal = 0;

			valtemp = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\Bpp");
			switch (valtemp)
			{
				case 2:
					retVal = 0;
					break;
				case 4:
					retVal = 1;
					break;
				case 8:
					retVal = 2;
					break;
				case 16:
					retVal = 3;
					break;
				default:
					retVal = 0;
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Maps a frequency of 50, 60, 70 or 75 to index 0 to 3. An unlisted value such as 72
		/// returns 0, the same as 50.
		/// </summary>
		private int GetVGAFreq()
		{
			uint valtemp = 0;
			int freqVal = 0;

			valtemp = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\Freq");
			switch (valtemp)
			{
				case 50:
					freqVal = 0;
					break;
				case 60:
					freqVal = 1;
					break;
				case 70:
					freqVal = 2;
					break;
				case 75:
					freqVal = 3;
					break;
				default:
					freqVal = 0;
					break;
			}
			return freqVal;
		}

		/// <summary>
		/// Updates the text box for BatteryNo 1 or 2 from the level WinPAC reports. Level 1 stores
		/// "OK" in strBatteryState at index BatteryNo-1, so battery 2 uses element 1, and shows the
		/// text in black. Level 0 only turns the box red and keeps whatever text it had. Any other
		/// level changes nothing.
		/// </summary>
		private void BatteryState(int BatteryNo)
		{
			int check_Battery_Level;

			check_Battery_Level = WinPAC.pac_GetBatteryLevel(BatteryNo);
			
			switch (check_Battery_Level)
			{
				case 1:
					strBatteryState[BatteryNo-1] = "OK";
					if (BatteryNo == 1)
					{
						txtbBattery1.ForeColor = Color.Black;
						txtbBattery1.Text = strBatteryState[BatteryNo-1];
					}
					else if (BatteryNo == 2)
					{
						txtbBattery2.ForeColor = Color.Black;
						txtbBattery2.Text = strBatteryState[BatteryNo-1];
					}
					break;
				case 0:
					if (BatteryNo == 1)
					{
						txtbBattery1.ForeColor = Color.Red;
					}
					else if (BatteryNo == 2)
					{
						txtbBattery2.ForeColor = Color.Red;
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Picks the hardware ID by probing registry keys in order. If the MQ200 display key
		/// exists, it wins. Otherwise, if the MODULETYPE key exists, the HWID string is returned as
		/// GetReg reads it with length 64. With neither key present, C270W is returned.
		/// </summary>
		private string HardwareID()
		{
			if (FindReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\") == true) return "MQ200";
			else if (FindReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\") == true) return GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\HWID", 64);
			return "C270W";
		}

		/// <summary>
		/// Shows the Compact Framework version in textBoxDotNet. When exactly one value exists
		/// under the key, the first value is shown. For any other count, the first two values are
		/// read and the one whose leading character is the larger digit is kept. For example,
		/// "3.5..." against "2.0..." gives 3 &gt; 2, so the first is shown. A tie shows the second.
		/// Each leading character must be a digit, or Convert.ToInt32 throws FormatException.
		/// </summary>
		private void GetDotNetCFVersion()
		{
			uint valCount;
			string keyNet1 = new string(' ', 16);
			string keyNet2 = new string(' ', 16);
			
			valCount = WinPAC.pac_RegCountValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework");
			if(valCount == 1)
			{
				//For .Net CF 2.0 Only
				WinPAC.pac_RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 0, keyNet1);
				textBoxDotNet.Text = keyNet1;
			}
			else
			{
				//Compare key value and return the bigger value, which implemented by WinPAC
				WinPAC.pac_RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 0, keyNet1);
				WinPAC.pac_RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 1, keyNet2);
				if(Convert.ToInt32(keyNet1.Substring(0, 1)) > Convert.ToInt32(keyNet2.Substring(0, 1)))
					textBoxDotNet.Text = keyNet1;
				else
					textBoxDotNet.Text = keyNet2;
			}
		}

		private void GetSQLVersion()
		{			
			// The 32-character string is passed as the buffer for the version read, with 32 as its
			// size, and is then shown directly.
			string keySQL = new string(' ', 32);
			
			WinPAC.pac_RegGetString("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft SQL Server Compact Edition\\v3.5\\Version", keySQL, 32);
			textBoxSQL.Text = keySQL;
		}
		/*The following Function need to know key value type*/
		private string GetReg(string KeyName, int Length)
		{
			// The buffer always holds 256 characters, whatever Length is. The size passed on is
			// Length shifted left by two, which is Length times four. The usual Length of 64
			// therefore gives 256.
			string strBuf = new string(' ', 256);
			
			WinPAC.pac_RegGetString(KeyName, strBuf, (uint)(Length << 2)); // uint
			
			return strBuf;
		}

		private uint GetReg(string KeyName)
		{
			// Reads a DWORD. Callers treat the result either as an on/off flag or as a key to map
			// to an index.
			return WinPAC.pac_RegGetDWORD(KeyName);
		}
		
		private void SetReg(string KeyName, string assignStr, int Length)
		{
			// As in the string read, the size passed is Length times four. A fixed length of 64
			// sends 256, and buttonHTTP_Click sends four times its text length.
			WinPAC.pac_RegSetString(KeyName, assignStr, (uint)(Length << 2));
		}

		private void SetReg(string KeyName, uint Val)
		{
			WinPAC.pac_RegSetDWORD(KeyName, Val);
		}

		private bool FindReg(string KeyName)
		{
			return WinPAC.pac_RegKeyExist(KeyName);
		}

		/// <summary>
		/// Starts the registry viewer from a fixed path on the system disk. Any exception from
		/// Process.Start, such as a missing file, is caught and shown as a warning instead of
		/// reaching the caller.
		/// </summary>
		private void buttonViewReg_Click(object sender, EventArgs e)
		{
			try
			{
				System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
				psi.FileName = @"\System_Disk\Tools\RegistryViewer\RegView.exe";
				psi.Arguments = "";
				System.Diagnostics.Process.Start(psi);
			}
			catch
			{
				MessageBox.Show("Can not find Registry Viwer!", "Warning!");
			}
		}

		private void checkBoxAutoHide_CheckStateChanged(object sender, EventArgs e)
		{
			// Checked stores 1 and unchecked stores 0. ReadSaveSys reads the same value back and
			// checks the box only for 1.
			if (checkBoxAutoHide.Checked == true)
				SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\AutoHide\\Default", 1);
			else
				SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\AutoHide\\Default", 0);
			
		}

		private void checkBoxOnTop_CheckStateChanged(object sender, EventArgs e)
		{
			// Same scheme as the auto-hide box: 1 when checked, 0 otherwise, read back by
			// ReadSaveSys.
			if (checkBoxOnTop.Checked == true)
				SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\OnTop\\Default", 1);
			else
				SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\OnTop\\Default", 0);
		}

		private void buttonHTTP_Click(object sender, EventArgs e)
		{
			// Saves the HTTP root text using its own length as the size argument, unlike the fixed
			// 64 used for the launch settings.
			SetReg("HKEY_LOCAL_MACHINE\\Comm\\HTTPD\\VROOTS\\/\\Default", textBoxHTTP.Text, textBoxHTTP.Text.Length);
		}

		private void buttonFTP1SaveSetting_Click(object sender, EventArgs e)
		{						
			// Writes the FTPFlag and FTPAllow field values as they stand. This handler reads no
			// controls, so those fields must already hold the wanted values.
			SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled", FTPFlag);
			SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous", FTPAllow);
		}

		private void radioButtonDHCPDisable_CheckedChanged(object sender, EventArgs e)
		{			
			// Although it handles the disable button, the test is on the enable button. The
			// address boxes are read-only while DHCP is enabled and editable otherwise.
			if (radioButtonDHCPEnable.Checked == true)
			{				
				textBoxIP.ReadOnly			= true;
				textBoxMask.ReadOnly		= true;
				textBoxGate.ReadOnly		= true;
				textBoxDNS.ReadOnly			= true;				
			}
			else
			{				
				textBoxIP.ReadOnly			= false;
				textBoxMask.ReadOnly		= false;
				textBoxGate.ReadOnly		= false;
				textBoxDNS.ReadOnly			= false;				
			}
		}

		/// <summary>
		/// Each browse button fills its own program box with the dialog result. That result is a
		/// path, an empty string on cancel, or null after an ArgumentException.
		/// </summary>
		private void buttonBro1_Click(object sender, EventArgs e)
		{
			textBoxPro1.Text = OpenDlgEXE();
		}

		private void buttonBro2_Click(object sender, EventArgs e)
		{
			textBoxPro2.Text = OpenDlgEXE();
		}

		private void buttonBro3_Click(object sender, EventArgs e)
		{
			textBoxPro3.Text = OpenDlgEXE();
		}

		private void buttonBro4_Click(object sender, EventArgs e)
		{
			textBoxPro4.Text = OpenDlgEXE();
		}

		private void buttonBro5_Click(object sender, EventArgs e)
		{
			textBoxPro5.Text = OpenDlgEXE();
		}

		private void buttonBro6_Click(object sender, EventArgs e)
		{
			textBoxPro6.Text = OpenDlgEXE();
		}

		private void buttonBro7_Click(object sender, EventArgs e)
		{
			textBoxPro7.Text = OpenDlgEXE();
		}

		private void buttonBro8_Click(object sender, EventArgs e)
		{
			textBoxPro8.Text = OpenDlgEXE();
		}

		private void buttonBro9_Click(object sender, EventArgs e)
		{
			textBoxPro9.Text = OpenDlgEXE();
		}

		private void buttonBro10_Click(object sender, EventArgs e)
		{
			textBoxPro10.Text = OpenDlgEXE();
		}

		/// <summary>
		/// Shows a file dialog filtered to exe or bat files. The initial 128-space value is always
		/// replaced. OK gives the chosen path, any other result gives an empty string, and an
		/// ArgumentException shows a message and gives null. In all three cases the dialog is
		/// disposed before the method returns.
		/// </summary>
		public string OpenDlgEXE()
		{
			string fileName = new string(' ', 128);
			System.Windows.Forms.OpenFileDialog dlgOpen = new OpenFileDialog();
			dlgOpen.Filter = "exe files (*.exe)|*.exe"+

							 "| bat files (*.bat)|*.bat";
			try
			{
				if(dlgOpen.ShowDialog() == DialogResult.OK)
				{
					fileName = "";
					fileName = dlgOpen.FileName;
				}
				else
				{
					fileName = "";
				}
			}
			catch(ArgumentException exception)
			{
				MessageBox.Show("Unable to load file: " + exception.Message);
				fileName = null;
			}
			dlgOpen.Dispose();
			return fileName;
		}
		
		/// <summary>
		/// Saves the ten auto-start entries. Program box N pairs with value number 80+N, so
		/// textBoxPro1 maps to Depend81 and Launch81, and textBoxPro10 maps to Depend90 and
		/// Launch90. When the OS version differs from the one tested, an empty box deletes its
		/// Depend value and a filled box writes a fixed two-byte binary value. On that one version,
		/// the Depend values are left untouched.
		/// </summary>
		private void buttonSaveSet_Click(object sender, EventArgs e)
		{
			if (WinPAC.pac_GetOSVersion() != "1.0.0.7")
			{
				if (textBoxPro1.Text == "")
				{
					WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend81");
				}
				else
				{
					// The init key is opened writable and closed straight after each single write,
					// once for each filled program box.
					Microsoft.Win32.RegistryKey RegIniAD1 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
					RegIniAD1.SetValue("Depend81", new byte[2]{70, 0}, Microsoft.Win32.RegistryValueKind.Binary);
					RegIniAD1.Close();
				}
				if (textBoxPro2.Text == "")
				{
					WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend82");
				}
				else
				{
					Microsoft.Win32.RegistryKey RegIniAD2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
					RegIniAD2.SetValue("Depend82", new byte[2]{70, 0}, Microsoft.Win32.RegistryValueKind.Binary);
					RegIniAD2.Close();
				}
				if (textBoxPro3.Text == "")
				{
					WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend83");
				}
				else
				{
					Microsoft.Win32.RegistryKey RegIniAD3 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
					RegIniAD3.SetValue("Depend83", new byte[2]{70, 0}, Microsoft.Win32.RegistryValueKind.Binary);
					RegIniAD3.Close();
				}
				if (textBoxPro4.Text == "")
				{
					WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend84");
				}
				else
				{
					Microsoft.Win32.RegistryKey RegIniAD4 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
					RegIniAD4.SetValue("Depend84", new byte[2]{70, 0}, Microsoft.Win32.RegistryValueKind.Binary);
					RegIniAD4.Close();
				}
				if (textBoxPro5.Text == "")
				{
					WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend85");
				}
				else
				{
					Microsoft.Win32.RegistryKey RegIniAD5 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
					RegIniAD5.SetValue("Depend85", new byte[2]{70, 0}, Microsoft.Win32.RegistryValueKind.Binary);
					RegIniAD5.Close();
				}
				if (textBoxPro6.Text == "")
				{
					WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend86");
				}
				else
				{
					Microsoft.Win32.RegistryKey RegIniAD6 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
					RegIniAD6.SetValue("Depend86", new byte[2]{70, 0}, Microsoft.Win32.RegistryValueKind.Binary);
					RegIniAD6.Close();
				}
				if (textBoxPro7.Text == "")
				{
					WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend87");
				}
				else
				{
					Microsoft.Win32.RegistryKey RegIniAD7 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
					RegIniAD7.SetValue("Depend87", new byte[2]{70, 0}, Microsoft.Win32.RegistryValueKind.Binary);
					RegIniAD7.Close();
				}
				if (textBoxPro8.Text == "")
				{
					WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend88");
				}
				else
				{
					Microsoft.Win32.RegistryKey RegIniAD8 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
					RegIniAD8.SetValue("Depend88", new byte[2]{70, 0}, Microsoft.Win32.RegistryValueKind.Binary);
					RegIniAD8.Close();
				}
				if (textBoxPro9.Text == "")
				{
					WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend89");
				}
				else
				{
					Microsoft.Win32.RegistryKey RegIniAD9 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
					RegIniAD9.SetValue("Depend89", new byte[2]{70, 0}, Microsoft.Win32.RegistryValueKind.Binary);
					RegIniAD9.Close();
				}
				if (textBoxPro10.Text == "")
				{
					WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend90");
				}
				else
				{
					Microsoft.Win32.RegistryKey RegIniAD10 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
					RegIniAD10.SetValue("Depend90", new byte[2]{70, 0}, Microsoft.Win32.RegistryValueKind.Binary);
					RegIniAD10.Close();
				}
			}
			// The Launch strings are written on every OS version, empty ones included. Each uses
			// length 64, which SetReg turns into a size of 256.
			SetReg("HKEY_LOCAL_MACHINE\\init\\Launch81", textBoxPro1.Text, 64);
			SetReg("HKEY_LOCAL_MACHINE\\init\\Launch82", textBoxPro2.Text, 64);
			SetReg("HKEY_LOCAL_MACHINE\\init\\Launch83", textBoxPro3.Text, 64);
			SetReg("HKEY_LOCAL_MACHINE\\init\\Launch84", textBoxPro4.Text, 64);
			SetReg("HKEY_LOCAL_MACHINE\\init\\Launch85", textBoxPro5.Text, 64);
			SetReg("HKEY_LOCAL_MACHINE\\init\\Launch86", textBoxPro6.Text, 64);
			SetReg("HKEY_LOCAL_MACHINE\\init\\Launch87", textBoxPro7.Text, 64);
			SetReg("HKEY_LOCAL_MACHINE\\init\\Launch88", textBoxPro8.Text, 64);
			SetReg("HKEY_LOCAL_MACHINE\\init\\Launch89", textBoxPro9.Text, 64);
			SetReg("HKEY_LOCAL_MACHINE\\init\\Launch90", textBoxPro10.Text,	64);
		}

		/// <summary>
		/// Loads a tab's data only when that tab becomes selected. The switch matches the tab page
		/// Name, and a name not listed falls to the default case, which loads nothing. An exception
		/// from any loader is caught here and shown as one warning.
		/// </summary>
		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			string strTabName;
			// All eight slot boxes are collected whatever the slot count, and ReadSlot receives
			// the full array.
			TextBox[] textBoxSlot = new TextBox[8];

			strTabName = tabControl.TabPages[tabControl.SelectedIndex].Name;
			try
			{
				switch (strTabName)
				{
					case "tabSaveReg":
						ReadSaveSys();
						timerBattery1.Enabled = true;	// MiniOS7_Battery[.NET]
						break;
					case "tabIP":
						this.ReadNetwork(); 
						break;
					case "tabSysCon":
						// The scan timer is stopped and its label hidden before the slots are
						// read.
						timer87KnotScan.Enabled = false;	// MiniOS7_Scan87Knot[.NET]
						lbl87Knotscan.Visible = false;
						textBoxSlot[0] = textBoxS0;
						textBoxSlot[1] = textBoxS1;
						textBoxSlot[2] = textBoxS2;
						textBoxSlot[3] = textBoxS3;
						textBoxSlot[4] = textBoxS4;
						textBoxSlot[5] = textBoxS5;
						textBoxSlot[6] = textBoxS6;
						textBoxSlot[7] = textBoxS7;
						ReadSlot(textBoxSlot);
						// For device type 1, ShowFlashtype results 1 and 3 each pick their own
						// pair of texts, and any other result falls to the 95ns pair.
						// ShowFlashtype runs a second time when its first result is not 1.
						if (FlashDevice_type() == 1)	// Flash is Intel[.NET]
						{
							if (ShowFlashtype() == 1) // Boot: J3, Data: J3
							{
								textBoxFlashType.Text = "Intel J3 95ns X 1";
								textBoxFlashTypeOS.Text = "Intel J3 105ns X 2";
							}
							else if (ShowFlashtype() == 3) // Boot: J3 (105ns), Data: J3 (105ns)
							{
								textBoxFlashType.Text = "Intel J3 105ns X 1";
								textBoxFlashTypeOS.Text = "Intel J3 105ns X 2";
							}
							else // Boot: J3, Data: J3
							{
								textBoxFlashType.Text = "Intel J3 95ns X 1";
								textBoxFlashTypeOS.Text = "Intel J3 95ns X 2";
							}
						}
						else
						{
							// For any other device type, a result of 7 picks the first text and
							// anything else picks the second. The boot check sets the OS box, and
							// the data check sets the other box.
							if(CheckMX29Flash_Boot() == 7)
								textBoxFlashTypeOS.Text = "MXIC MX29GL256F X 2";
							else
								textBoxFlashTypeOS.Text = "Samsung K8 70ns X 2";

							if(CheckMX29Flash_Data(false) == 7)
								textBoxFlashType.Text = "MXIC MX29GL256F X 1";
							else
								textBoxFlashType.Text = "Samsung K8 70ns X 1";
						}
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
						ReadKeyProperty();
						break;
					case "tabPageFTP":
						this.ReadFTPCfg();
						break;
					default:
						break;
				}
			}
			catch(Exception exception)
			{
				MessageBox.Show("Unexpected error occurs!\n" + exception.Message, "Warning!");
			}
		}

		/// <summary>
		/// Stops the timer and clears the mismatch flags for slots 0 to slot count minus 1. It then
		/// hides all eight labels, whatever the slot count. With 4 slots, only flags 0 to 3 are
		/// cleared, but labels S4 to S7 are hidden as well.
		/// </summary>
		private void SetPortMismatchDefaultValue()
		{
			timerPMismatch.Enabled = false;

			for (int iSlot = 0; iSlot < WinPAC.pac_GetSlotCount(); iSlot++)
			{
				PMismatch_Flash[iSlot] = false;
			}

			lblPmatch_S0.Visible = false;
			lblPmatch_S1.Visible = false;
			lblPmatch_S2.Visible = false;
			lblPmatch_S3.Visible = false;
			lblPmatch_S4.Visible = false;
			lblPmatch_S5.Visible = false;
			lblPmatch_S6.Visible = false;
			lblPmatch_S7.Visible = false;
		}
		#endregion

		#region Save & Load Utility

		/// <summary>
		/// Fills the save tab from the registry. Each DWORD flag is compared with 1, so 0 or any
		/// other value leaves its box unchecked.
		/// </summary>
		public void ReadSaveSys()
		{
			uint val_Ahide   = 0;
			uint val_Ontop   = 0;

			textBoxHTTP.Text		= " ";			
			textBoxHTTP.Text		= GetReg("HKEY_LOCAL_MACHINE\\Comm\\HTTPD\\VROOTS\\/\\Default", 64);

			val_Ahide	= GetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\AutoHide\\Default");
			if(val_Ahide == 1)
				checkBoxAutoHide.Checked = true;
			else
				checkBoxAutoHide.Checked = false;

			val_Ontop	= GetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\OnTop\\Default");
			if(val_Ontop == 1)
				checkBoxOnTop.Checked = true;
			else
				checkBoxOnTop.Checked = false;

			uint val_EmpDesk	= GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\emptydesktop");
			if (val_EmpDesk == 1)
				checkBoxemptydesktop.Checked = true;
			else
				checkBoxemptydesktop.Checked = false;

			string  keyBacklightF6 = "HKEY_LOCAL_MACHINE\\Drivers\\BuiltIN\\Backlight\\ActiveKeyF6";
			// The backlight key's existence is tested first. A missing key unchecks the box
			// without the DWORD read being made.
			if (FindReg(keyBacklightF6) && GetReg(keyBacklightF6) == 1)
				chkF6Backlight.CheckState = CheckState.Checked;
			else
				chkF6Backlight.CheckState = CheckState.Unchecked;

		}

		/// <summary>
		/// Unlike ReadSaveSys, this method tests the FTP values against 0. Zero selects the disable
		/// or disallow button, and any nonzero value selects the other.
		/// </summary>
		public void ReadFTPCfg()
		{
			
			uint valFTPen	 = 0;
			uint valFTPAUpl  = 0;
			
			valFTPen	= GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled");

			valFTPAUpl	= GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous");

			textBoxFTP.Text		= " ";
			textBoxFTP.Text		= GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\DefaultDir", 64);
			
			if(valFTPen == 0)
				radioButtonFTPDisable.Checked = true;
			else
				radioButtonFTPEnable.Checked = true;

			if(valFTPAUpl == 0)
				radioButtonUnallow.Checked = true;
			else
				radioButtonAllow.Checked = true;

			//Anonymous upload
			valFTPAUpl	= GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymousUpload");
			// valFTPAUpl is reused here, because the anonymous-login value read into it earlier
			// has already been applied.
			if(valFTPAUpl == 0)
				radioButtonUnAllowUpload.Checked = true;
			else
				radioButtonAllowUpload.Checked = true;
		}

		/// <summary>
		/// Reads the memory figures, sets up the slider and its labels, and stores preloadmemory in
		/// gPageSize for trackBar1_ValueChanged. Counts are multiplied by preloadmemory to give
		/// kilobytes. With preloadmemory 4, allocated_mem 1000 and totalmemory 4096, the storage
		/// label shows 4000KB and the program label shows (4096-1000)*4 = 12384KB. The method is
		/// unsafe because GetProgramInformation takes the address of a local.
		/// </summary>
		public unsafe void SRAMConfig() 
		{
			uint preloadmemory=0, totalmemory=0, possessmemory=0;
			uint allocated_process_mem=0, allocated_mem =0;
			uint allocatedMem=0;

			GetMemoryInfo(ref preloadmemory, ref totalmemory, ref possessmemory, ref allocated_process_mem, ref allocated_mem); //Get physical memery
			GetProgramInformation ( preloadmemory, &allocatedMem);
			
			trackBar1.Minimum = 0;
			trackBar1.Maximum = Convert.ToInt32(totalmemory);  //Get memory total space size

			labelUseStor.Text = Convert.ToString(possessmemory*preloadmemory) + "KB";
			labelAllocStor.Text = Convert.ToString(allocated_mem*preloadmemory) + "KB";
			labelUsePro.Text = Convert.ToString(allocatedMem*preloadmemory) + "KB";
			labelAllocPro.Text = Convert.ToString((totalmemory-allocated_mem)*preloadmemory) + "KB";
			// Setting Value raises ValueChanged, so the handler's clamping applies to this value
			// as well.
			trackBar1.Value = Convert.ToInt32(allocated_mem);
			gPageSize = preloadmemory;
		}

		private void trackBar1_ValueChanged(object sender, EventArgs e)
		{
			// The labels update while the slider is from 128 to Maximum-1024. Setting Value inside
			// this handler raises ValueChanged again, so each clamp below passes back through
			// this check and updates them.
			if (trackBar1.Value >= 128 && trackBar1.Value <= trackBar1.Maximum - 1024) 
			{
				// For example, with Maximum 4096, Value 1000 and gPageSize 4, storage shows 4000KB
				// and program shows 12384KB.
				labelAllocStor.Text = Convert.ToString(trackBar1.Value*gPageSize) + "KB";
				labelAllocPro.Text = Convert.ToString((trackBar1.Maximum-trackBar1.Value)*gPageSize) + "KB";
			}
			else if (trackBar1.Value < 128) 
			{
				trackBar1.Value = 128;
			}
			else if (trackBar1.Value > trackBar1.Maximum - 1024) 
			{
				// With Maximum 4096, any Value above 3072 is set back to 3072.
				trackBar1.Value = trackBar1.Maximum - 1024;
			}
		}

		private void buttonSaveSRAMSize_Click(object sender, EventArgs e)
		{
			// Passes the raw slider count. The multiplication by gPageSize is used only for the
			// labels.
			SetSRAMValue (trackBar1.Value);
		}
		#endregion
		
	}	
}
