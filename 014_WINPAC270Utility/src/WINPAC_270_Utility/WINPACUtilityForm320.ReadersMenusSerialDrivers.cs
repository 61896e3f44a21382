/*
 * Fills the utility form's controls from the device registry and from the I/O slots, and handles
 * the menu commands that save, restore, import, export, dump or flash the registry, reboot the
 * device and launch external tools. The read routines only copy values into controls. The handlers
 * write back through SetReg, WinPAC.pac_RegSetDWORD and the Microsoft.Win32 Registry API. Serial
 * ports on expansion slots are rebuilt in two steps. First, every active driver whose key mentions
 * "Slot" is deactivated and the old Slot subkeys under RegPort_subPath are deleted. Then one fresh
 * subkey is written for each port selected in a slot-by-port table.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using WinPacNet;

namespace WINPAC_270_Utility
{
	public partial class WINPACUtilityForm320 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills three address panels: LAN1, LAN2 and the 8135 module. For each, EnableDHCP 0 shows
		/// the static values and 1 shows the DHCP lease values. For 1, the fields are cleared when
		/// no DhcpIpAddress can be read. Any other EnableDHCP value leaves that panel's controls as
		/// they were.
		/// </summary>
		public void ReadNetwork()
		{
			const string REG_IP = "HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp";
			// The one-argument GetReg overload returns the DWORD as a number. The two-argument
			// overload used below returns a string read with the given buffer length.
			System.UInt32 DhcpEnabled = GetReg(REG_IP +"\\EnableDHCP");
			if (DhcpEnabled == 0)
			{		
				radioButtonDHCPDisable.Checked = true;
				this.textBoxIP.Text  = GetReg(REG_IP + "\\IpAddress", 64);
				this.textBoxMask.Text = GetReg(REG_IP + "\\Subnetmask" , 64);
				this.textBoxGate.Text = GetReg(REG_IP + "\\DefaultGateway" , 64);
				this.textBoxDNS.Text = GetReg(REG_IP + "\\DNS", 64);
			}
			else if (DhcpEnabled == 1)
			{
				string StrTemp = new string(' ', 32);
				radioButtonDHCPEnable.Checked = true;
				// The StrTemp buffer is only a probe for whether a lease address exists. The
				// displayed text comes from the GetReg calls that follow, not from this buffer.
				bool leaseRead= WinPAC.pac_RegGetString( REG_IP + "\\DhcpIpAddress", StrTemp, 64);
				if (leaseRead)
				{
					this.textBoxIP.Text  = GetReg(REG_IP + "\\DhcpIpAddress", 64);
					this.textBoxMask.Text = GetReg(REG_IP + "\\DhcpSubnetmask" , 64);
					this.textBoxGate.Text = GetReg(REG_IP + "\\DhcpDefaultGateway" , 64);
					this.textBoxDNS.Text = GetReg(REG_IP + "\\DhcpDNS", 64);
				}
				else
				{
					this.textBoxIP.Text  ="";
					this.textBoxMask.Text ="";
					this.textBoxGate.Text ="";            
					this.textBoxDNS.Text = "";          
				}
			}                   
			// Same logic as LAN1, but it drives the second adapter's radio buttons and text boxes.
			const string REG_IP2 = "HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp";
			System.UInt32 Dhcp2Enabled = GetReg(REG_IP2 +"\\EnableDHCP");
			if (Dhcp2Enabled == 0)
			{
				rbnDirAssign_IP2.Checked = true;
				this.txtLAN2_IP.Text  = GetReg(REG_IP2 + "\\IpAddress", 64);
				this.txtLAN2_Mask.Text = GetReg(REG_IP2 + "\\Subnetmask" , 64);
				this.txtLAN2_Gateway.Text = GetReg(REG_IP2 + "\\DefaultGateway" , 64);
				this.txtLAN2_DNS.Text = GetReg(REG_IP2 + "\\DNS", 64);
			}
			else if (Dhcp2Enabled == 1)
			{
				string StrTemp = new string(' ', 32);
				rbnUseDHCP_IP2.Checked = true;
				bool leaseRead= WinPAC.pac_RegGetString( REG_IP2 + "\\DhcpIpAddress", StrTemp, 64);
				if (leaseRead)
				{
					this.txtLAN2_IP.Text  = GetReg(REG_IP2 + "\\DhcpIpAddress", 64);
					this.txtLAN2_Mask.Text = GetReg(REG_IP2 + "\\DhcpSubnetmask" , 64);
					this.txtLAN2_Gateway.Text = GetReg(REG_IP2 + "\\DhcpDefaultGateway" , 64);
					this.txtLAN2_DNS.Text = GetReg(REG_IP2 + "\\DhcpDNS", 64);
				}
				else
				{
					this.txtLAN2_IP.Text  ="";
					this.txtLAN2_Mask.Text ="";
					this.txtLAN2_Gateway.Text ="";
					this.txtLAN2_DNS.Text = "";
				}
			}
			int moduleType = 0;
			TextBox[] textBoxS = new TextBox[3]{txt8135S0, txt8135S1, txt8135S2};

			// textBoxS has only 3 entries, so only the first three slots get a label.
			for (int i=0; i < WinPAC.pac_GetSlotCount() && i < textBoxS.Length; i++)
			{
				string strName = new string (' ', 30);
				// pac_GetModuleName returns a module type code, and code 135 is what gets labelled
				// "8135" here.
				moduleType = pac_GetModuleName((byte)i, strName);
				if (moduleType == 135)
				{
					textBoxS[i].Text = "8135";
				}
				else
				{
					textBoxS[i].Text = "";
				}
			}
			
			// The combo box is rebuilt on every call and holds slot indexes as boxed ints. The
			// first entry is preselected, and the loop at the end of this method may replace that
			// selection.
			cmb8135Slot.Items.Clear();
			cmb8135Slot.BeginUpdate();
			for (int i=0;i<WinPAC.pac_GetSlotCount(); i++)
			{
				string strName = new string (' ', 30);
				moduleType = pac_GetModuleName((byte)i, strName);
				if (moduleType == 135)
				{
					cmb8135Slot.Items.Add(i);
				}
			}
			cmb8135Slot.EndUpdate();
			if(cmb8135Slot.Items.Count > 0)
				cmb8135Slot.SelectedIndex = 0;
			// The 8135 panel is only refreshed when this DWORD is exactly 1. Otherwise the check
			// box and its fields keep their earlier contents.
			System.UInt32 DevEnabled = GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\8135");
			if (DevEnabled == 1)
			{
				//Read Enable
				chk8135Enable.Checked = true;
				string REG_8135_IP = "HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp";
				//Read Slot
				System.UInt32 SlotID = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\IoAddress");
				// The slot is recovered from the I/O address. For example, 0x3000 / 0x1000 = 3,
				// minus 1 gives "Slot2". Any address below 0x1000 yields -1, and the label is
				// cleared.
				int slot = ((int)(SlotID/0x1000))-1;
				if (slot >= 0)
					lbl8135inSlot.Text = "Slot" + slot.ToString();
				else
					lbl8135inSlot.Text = "";
				//Read IP Assign Mode
				uint Dhcp8135Enabled = 0;
				Dhcp8135Enabled =  GetReg(REG_8135_IP +"\\EnableDHCP");
				if (Dhcp8135Enabled == 0)
				{		
					rbnDirAssign_IP.Checked = true;
					this.txt8135_IP.Text  = GetReg(REG_8135_IP + "\\IpAddress", 64);
					this.txt8135_Mask.Text = GetReg(REG_8135_IP + "\\Subnetmask" , 64);
					this.txt8135_Gateway.Text = GetReg(REG_8135_IP + "\\DefaultGateway" , 64);
					this.txt8135_DNS.Text = GetReg(REG_8135_IP + "\\DNS", 64);
				}
				else if (Dhcp8135Enabled == 1)
				{
					string StrTemp = new string(' ', 32);
					rbnUseDHCP_IP.Checked = true;
					bool leaseRead= WinPAC.pac_RegGetString( REG_8135_IP + "\\DhcpIpAddress", StrTemp, 64);
					if (leaseRead)
					{
						this.txt8135_IP.Text  = GetReg(REG_8135_IP + "\\DhcpIpAddress", 64);
						this.txt8135_Mask.Text = GetReg(REG_8135_IP + "\\DhcpSubnetmask" , 64);
						this.txt8135_Gateway.Text = GetReg(REG_8135_IP + "\\DhcpDefaultGateway" , 64);
						this.txt8135_DNS.Text = GetReg(REG_8135_IP + "\\DhcpDNS", 64);
					} 
					else
					{
						this.txt8135_IP.Text  ="";
						this.txt8135_Mask.Text ="";
						this.txt8135_Gateway.Text ="";            
						this.txt8135_DNS.Text = "";          
					}
				}
				// Moves the selection to the combo entry that matches the registered slot. If no
				// entry matches, the selection from the earlier SelectedIndex = 0 stays, or none
				// when the list is empty.
				for (int cbIndex=0; cbIndex < cmb8135Slot.Items.Count; cbIndex++)
				{
					int CBIdx = System.Convert.ToInt16(cmb8135Slot.Items[cbIndex]);
					if (CBIdx == slot)
					{
						cmb8135Slot.SelectedIndex = cbIndex;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Shows one module name for each of the first eight slots and caches the names in
		/// \windows\slotmodule.ini, so textBoxS must hold at least eight boxes. The way type-255
		/// modules get their names depends on whether uart_Open succeeds. When it does, each one is
		/// queried over the serial port. When it fails, the cached name is shown in gray and the
		/// rescan timer is started.
		/// </summary>
		public void ReadSlot(System.Windows.Forms.TextBox[] textBoxS)
		{
			string strPath = (@"\windows\slotmodule.ini");
			TIniFile INI = new TIniFile(strPath);
			System.IntPtr hCom = WinPAC.uart_Open("");
			// A handle of -1 means the port could not be opened. In that case no serial query is
			// possible, and the cache is read instead of rewritten.
			if (hCom == (System.IntPtr)(-1))
			{	
				for (int i = 0; i < 8; ++i)
				{
					textBoxS[i].Text = " " ;
					textBoxS[i].ForeColor = Color.Black;
					string strName = new string (' ', 30);
					int moduleType = pac_GetModuleName((byte)i, strName);
					// For type 255, the name comes from the INI cache and is grayed to mark it as
					// not freshly read. Enabling timer87KnotScan schedules a later rescan.
					if (moduleType == 255)
					{
						byte[] cmd = new byte[32];
						textBoxS[i].ForeColor = Color.Gray;
						textBoxS[i].Text = INI.ReadString("Slot","slot"+i.ToString(),"");
						timer87KnotScan.Enabled = true;
						for (int j = 0; j < 32; j++)
						{
							cmd[j] = 0;
						}
					}
					else if (moduleType > 0)
					{
						textBoxS[i].Text = strName;
						INI.DeleteKey("Slot","slot"+i.ToString());
						INI.WriteString("Slot","slot"+i.ToString(),textBoxS[i].Text);
						strName = " ";
					}

				}
				WinPAC.uart_Close(hCom);
			}
			else
			{
				// The Slot section is erased so that only slots found in this scan are cached.
				// Slots reporting type 0 or below end up with no entry.
				if (System.IO.File.Exists(strPath))
				{
					INI.WriteString("Slot","","");
					INI.EraseSection("Slot");				

				}
				for (int i = 0; i < 8; ++i)
				{
					textBoxS[i].Text = " " ;
					textBoxS[i].ForeColor = Color.Black;
					string strName = new string (' ', 30);
					int moduleType = pac_GetModuleName((byte)i, strName);
					if (moduleType == 255)
					{
						byte[] cmd = new byte[32];
						// pac_ChangeSlot selects slot i before "$00M" is sent, so the reply
						// belongs to this slot's module.
						WinPAC.pac_ChangeSlot(System.Convert.ToByte(i));
						WinPAC.uart_SendCmd(hCom, WinPAC.AnsiString("$00M"), cmd); 
						string reply = WinPAC.WideString(cmd);
						// The first three characters of the reply are dropped, and the remainder
						// is shown and cached as the module name.
						textBoxS[i].Text = reply.Substring(3);
						INI.WriteString("Slot","slot"+i.ToString(),reply.Substring(3));
						
						for (int j = 0; j < 32; j++)
						{
							cmd[j] = 0;
						}
					}
					else if (moduleType > 0)
					{
						textBoxS[i].Text = strName;
						// A module reported as "Unknow" gets a warning box. Its name is still
						// cached like any other.
						if (textBoxS[i].Text == "Unknow")
						{
							System.Windows.Forms.MessageBox.Show("Have unknow module on slot " + i.ToString() + ".\nPlease update the patch file from:\nftp.vendor.example/pub/cd/winpac/napdos/wp-8x4x_ce50/Update","Note",MessageBoxButtons.OK,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

						}
						INI.WriteString("Slot","slot"+i.ToString(),textBoxS[i].Text);
						strName =" ";
                        
					}

				}
				WinPAC.uart_Close(hCom);

			}
			// Both branches finish here, so the INI object is closed however the port open turned
			// out.
			INI.Close();
		}

		/// <summary>
		/// Copies launch entries into the ten program boxes. Launch81 to Launch89 go to textBoxPro1
		/// to textBoxPro9; for example, i = 1 reads Launch81 into index 0. Launch90 is read
		/// separately into textBoxPro10.
		/// </summary>
		public void ReadExe()
		{
			TextBox[] textBoxExe = new TextBox[10]{textBoxPro1,textBoxPro2,textBoxPro3,textBoxPro4,textBoxPro5,textBoxPro6,textBoxPro7,textBoxPro8,textBoxPro9,textBoxPro10};
			string Exe = new string (' ', 128);
			for (int i=1;i<10;i++)
			{
				Exe = GetReg("HKEY_LOCAL_MACHINE\\init\\Launch8"+ i.ToString(), 128);
				textBoxExe[i-1].Text = Exe;
			}
			Exe = GetReg("HKEY_LOCAL_MACHINE\\init\\Launch90", 128);
			textBoxPro10.Text = Exe;
		}
		/// <summary>
		/// A flag of 0 selects the new layout and 1 selects the old one. Any other value leaves
		/// both radio buttons unchanged.
		/// </summary>
		public void ReadBKCP()
		{
			System.UInt32 BkcpEnabled = 0;
			BkcpEnabled = GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\BackwardCompatible");
			if (BkcpEnabled == 0)
			{
				radioButtonBKCPNEW.Checked = true;
			}
			else if (BkcpEnabled == 1)
			{
				radioButtonBKCPOLD.Checked = true;
			}
		}
		/// <summary>
		/// For each key F1 to F6, shows the program path and ticks CallAP only when its DWORD
		/// equals 1. A missing value, or any other value, leaves the box unticked.
		/// </summary>
		public void ReadKeyProperty()
		{
			TextBox[] textBoxAPpath = new TextBox[6]{txtF1_APPath,txtF2_APPath,txtF3_APPath,txtF4_APPath,txtF5_APPath,txtF6_APPath};
			CheckBox[] checkBoxCallAP = new CheckBox[6]{chkF1_APPath,chkF2_APPath,chkF3_APPath,chkF4_APPath,chkF5_APPath,chkF6_APPath};
			for (int i=0; i<6; i++)
			{
				textBoxAPpath[i].Text = GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\DEVICEMAP\\KEYBD\\F"+ (i+1) +"\\AP Path", 128);
				if (GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\DEVICEMAP\\KEYBD\\F"+ (i+1) +"\\CallAP")==1)
					checkBoxCallAP[i].Checked = true;
				else
					checkBoxCallAP[i].Checked = false;
			}
		}

		private void WINPACUtilityForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Close();

		}

		private void menuExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The About form is shown modeless and owned by this form, so this method returns at once.
		/// </summary>
		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			About about = new About();
			about.Owner = (this);
			about.Show();
		}

		/// <summary>
		/// Show returns without waiting, so the saving form is already visible while the save date
		/// is written. Both the registry value and the text box receive the same long-date string.
		/// </summary>
		private void menuSave_Click(object sender, System.EventArgs e)
		{
			string messageBoxSC = "Would you like to save the settings ?";
			string messageBoxCP = "Warning !";
			DialogResult result1 = MessageBox.Show(messageBoxSC, messageBoxCP,MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			if ( result1 == DialogResult.Yes)
			{
				ShowRegSavingMessage saving = new ShowRegSavingMessage();
				saving.Owner = (this);
				//save without reboot
				saving.Tag = "NotReboot";
				saving.Show();			
				// The string's length is passed as the size argument that SetReg takes together
				// with the string.
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\RegistryUpdate",System.DateTime.Now.ToLongDateString(), System.DateTime.Now.ToLongDateString().Length);
				textBoxLastSaveDate.Text = System.DateTime.Now.ToLongDateString();

			}
		}

		/// <summary>
		/// Same save steps as menuSave_Click, but the saving form is tagged "reboot". A warning box
		/// is also raised on a separate thread so it does not hold up the UI thread.
		/// </summary>
		private void menuSaveAndReboot_Click(object sender, System.EventArgs e)
		{
			string messageBoxRB = "Would you like to save the settings and reboot the device?";
			string messageBoxCP = "Warning !";
			DialogResult result1 = MessageBox.Show(messageBoxRB, messageBoxCP,MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			if ( result1 == DialogResult.Yes)
			{
				ThreadStart AlertStarter = new ThreadStart(ShowDlg);
				Thread alert = new Thread(AlertStarter);				        
				alert.Start();
				ShowRegSavingMessage saving = new ShowRegSavingMessage();
				saving.Owner = (this);
				saving.Tag = "reboot";
				saving.Show();

				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\RegistryUpdate",System.DateTime.Now.ToLongDateString(), System.DateTime.Now.ToLongDateString().Length);
				textBoxLastSaveDate.Text = System.DateTime.Now.ToLongDateString();
			}
		}

		/// <summary>
		/// Runs on the worker thread started by menuSaveAndReboot_Click, so this modal box blocks
		/// only that thread.
		/// </summary>
		private void ShowDlg()
		{

			MessageBox.Show("It will take several seconds to save your settings to the registry.", "Warning!",
				MessageBoxButtons.OK, MessageBoxIcon.Warning,
				MessageBoxDefaultButton.Button1);					

		}

		/// <summary>
		/// Writes the default registry values and moves the matching controls to their defaults.
		/// Any answer other than Yes just returns focus to the tab control.
		/// </summary>
		private void menuReDefaultSetting_Click_1(object sender, System.EventArgs e)
		{
			string messageBox = "Restore Default Settings ?";
			string caption = " Warning !";
			MessageBoxButtons buttons = MessageBoxButtons.YesNo;
			MessageBoxIcon icon = MessageBoxIcon.Question;
			MessageBoxDefaultButton MB = MessageBoxDefaultButton.Button1;
			DialogResult YNChoice;
			YNChoice = MessageBox.Show (messageBox, caption, buttons, icon, MB);
			if (YNChoice == DialogResult.Yes)
			{
				// String defaults are written with their own Length as the size argument. The
				// launch entries are blanked with a single space.
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\DefaultDir", "\\Temp", "\\Temp".Length);
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\HTTPD\\VROOTS\\/\\Default", "\\windows\\www\\wwwsub", "\\windows\\www\\wwwsub".Length);
				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch81", " ", (" ").Length);
				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch82", " ", (" ").Length);
				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch83", " ", (" ").Length);
				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch84", " ", (" ").Length);
				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch85", " ", (" ").Length);
				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch86", " ", (" ").Length);
				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch87", " ", (" ").Length);
				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch88", " ", (" ").Length);
				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch89", " ", (" ").Length);
				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch90", " ", (" ").Length);

				this.radioButtonDHCPEnable.Checked = true;
				// The radio button is set together with the EnableDHCP value so that the panel
				// matches the stored mode.
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\EnableDHCP", 1);

				
				this.rbnUseDHCP_IP2.Checked = true;
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\EnableDHCP", 1);

				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled", 0);	
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous", 0);
				SetReg("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\Shell\\AutoHide\\Default", 0);
				SetReg("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\Shell\\OnTop\\Default", 0);
				// Sets the slider to a quarter of its span, ignoring Minimum. For example, a range
				// of 10 to 90 gives (90 - 10) / 4 = 20, which is then stored through SetSRAMValue.
				trackBar1.Value = (trackBar1.Maximum-trackBar1.Minimum)/4;
				SetSRAMValue(trackBar1.Value);

				// These four values are the same ones buttonBKCP_Click writes for the new,
				// non-backward-compatible layout.
				WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\Drivers\\BuiltIn\\Serial2\\Index", 0);
				WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\Drivers\\BuiltIn\\Serial\\Index",  1);
				WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\Drivers\\BuiltIn\\SerialBP2\\Index", 2);
				WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\LANNOTRA\\BackwardCompatible", 0);
			}
			else
				tabControl.Focus();
			
		}
		/// <summary>
		/// Button2 (No) is the default here, unlike the save prompts, so pressing Enter does not
		/// reboot.
		/// </summary>
		private void menuWithoutSave_Click(object sender, System.EventArgs e)
		{
			string msgbox1 = "Would you like to reboot the device without saving ?";
			string msgbox2 = "Warning !";
			DialogResult result1 = MessageBox.Show(msgbox1, msgbox2,MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
			if ( result1 == DialogResult.Yes )
			{
				ReBoot();
			}
		}

		/// <summary>
		/// Writes the serial driver index set for the chosen layout. Old sets Serial2 = 1, Serial =
		/// 2, SerialBP2 = 5 and flag 1. New sets 0, 1, 2 and flag 0.
		/// </summary>
		private void buttonBKCP_Click(object sender, System.EventArgs e)
		{
			if (radioButtonBKCPOLD.Checked == true)
			{
				WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\Drivers\\BuiltIn\\Serial2\\Index", 1);
				WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\Drivers\\BuiltIn\\Serial\\Index",  2);
				WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\Drivers\\BuiltIn\\SerialBP2\\Index", 5);
				WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\LANNOTRA\\BackwardCompatible", 1);
			}
			else
			{
				WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\Drivers\\BuiltIn\\Serial2\\Index", 0);
				WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\Drivers\\BuiltIn\\Serial\\Index",  1);
				WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\Drivers\\BuiltIn\\SerialBP2\\Index", 2);
				WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\LANNOTRA\\BackwardCompatible", 0);
			}
		}

		/// <summary>
		/// Calls the library reset directly, with no confirmation prompt.
		/// </summary>
		private void menuItemIntrDefault_Click(object sender, System.EventArgs e)
		{
			WinPAC.pac_ResetSystemToDefault();
		}

		/// <summary>
		/// Imports a .reg file. If the dialog is cancelled, the 128-space initial string is what
		/// reaches _import_reg. After an ArgumentException, _import_reg receives null.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			string selectedFileName = new string (' ', 128);
			OpenFileDialog MyOpenFileDialog = new OpenFileDialog();
			MyOpenFileDialog.Filter = "reg files (*.reg)|*.reg";
			try
			{
				if (MyOpenFileDialog.ShowDialog() == DialogResult.OK)
				{
					selectedFileName = "";
					selectedFileName = MyOpenFileDialog.FileName;
				}
			}
			catch(ArgumentException err)
			{
				System.Windows.Forms.MessageBox.Show("Unable to load file: " + err.Message);
				selectedFileName = null;
			}
			MyOpenFileDialog.Dispose();
			_import_reg(selectedFileName);
		}

		private void menuItemExReg_Click(object sender, System.EventArgs e)
		{
			ExportRegistry reg_select = new ExportRegistry();
			reg_select.Owner = (this);
			reg_select.Show();
		}

		/// <summary>
		/// Stores a .das file into flash using the bDataFlash_Paired setting. The reboot offer
		/// appears only when _store_reg_to_flash returns true. Cancelled and failed dialogs pass
		/// the same values as in menuItem1_Click.
		/// </summary>
		private void menuItemStoreReg_Click(object sender, System.EventArgs e)
		{
			bool rlt = false;
			string selectedFileName = new string (' ', 128);
			OpenFileDialog MyOpenFileDialog = new OpenFileDialog();
            MyOpenFileDialog.Filter = "das files (*.das)|*.das";
			try
			{
				if (MyOpenFileDialog.ShowDialog() == DialogResult.OK)
				{
					selectedFileName = "";
					selectedFileName = MyOpenFileDialog.FileName;
				}
			}
			catch(ArgumentException err)
			{
				System.Windows.Forms.MessageBox.Show("Unable to load file: " + err.Message);
				selectedFileName = null;
			}
			MyOpenFileDialog.Dispose();
			rlt = _store_reg_to_flash(selectedFileName, bDataFlash_Paired);
			if (rlt == true)
			{
	 			DialogResult result = System.Windows.Forms.MessageBox.Show("Would you like to reboot the device for bring the registry into effect ?", 
																			"Warning !", MessageBoxButtons.YesNo , 
																			MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				if (result == DialogResult.Yes)
				{
					ReBoot();
				}
			}	
		}

		private void menuItemDumpReg_Click(object sender, System.EventArgs e)
		{
			if (_dump_reg_to_file(bDataFlash_Paired))
				MessageBox.Show("Dump the Registry OK!");
		}
		/// <summary>
		/// Any exception from Process.Start, not just a missing file, is reported as "Can not find
		/// update tool!".
		/// </summary>
		private void menuItemUpdateOS_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Updating OS image or BootLoader file will erase flash memory !\nPlease don't turn off the device during updating !"
				, "Warning !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			
			try
			{
				System.Diagnostics.ProcessStartInfo psInfo = new System.Diagnostics.ProcessStartInfo();
				psInfo.FileName = "\\System_Disk\\Tools\\WinPAC_Utility\\UpdateTool.exe";
				psInfo.Arguments ="";
				System.Diagnostics.Process.Start(psInfo);
				
			}
			catch (Exception)
			{
				System.Windows.Forms.MessageBox.Show("Can not find update tool!","Warning!");
			}
		}

		private void menuItemReleaseNotes_Click(object sender, System.EventArgs e)
		{
			try
			{
				string strName = HardwareID();
				System.Diagnostics.ProcessStartInfo psInfo = new System.Diagnostics.ProcessStartInfo();
				// IndexOf with a count of 4 at start 0 matching at 0 means the ID starts with that
				// prefix. An ID shorter than four characters throws, and that lands in the catch
				// below.
				if ( strName.IndexOf("VP57",0,4)== 0 || strName.IndexOf("VP35",0,4)== 0)
				{
					psInfo.FileName = "\\System_Disk\\Tools\\ViewPAC_Utility\\ReleaseNotes.htm";
				}
				else
				{
					psInfo.FileName = "\\System_Disk\\Tools\\WinPAC_Utility\\ReleaseNotes.htm";
				}
				psInfo.Arguments ="";
				// The htm path is passed as the argument to iesample.exe, so psInfo only serves to
				// carry the chosen path.
				System.Diagnostics.Process.Start("iesample.exe",psInfo.FileName);
				
			}
			catch (Exception)
			{
				System.Windows.Forms.MessageBox.Show("Can not find ReleaseNote!","Warning!");
			}
		}

		private void menuReportSysInfo_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Rebuilds the serial port keys under RegPort_subPath. One key named Slot{i}P{j+1} is
		/// written for each true cell of slot_port, so the table needs a row for every slot and
		/// four columns. SetName 0 starts port indexes at 1 with prefix offset 0. SetName 1 starts
		/// both at 6.
		/// </summary>
		private void BuildReg_Portfor8142series(bool[,] slot_port, uint SetName)
		{

			// Getnames holds 17 names, the same count passed to the Key constructor, and the loop
			// copies them into CommKeys.name.
			WINPACUtilityForm320.Key CommKeys = new WINPACUtilityForm320.Key(17);
			string[] Getnames = new string[]{"IsrHandler", "IsrDll", "Irq", "Priority", "DevConfig","FriendlyName", "DeviceType", "Index", "Order", "Dll","RegStride","Priority256","DeviceArrayIndex","IoLen","IoBase","SysIntr","Prefix"};
			for (int n=0; n<CommKeys.NameArrayLen; n++)
			{
				CommKeys.name[n] = Getnames[n];
			}

			string pkeyName        = null;
			// These are per-port offsets within one slot. The slot's own 0x1000 step is added when
			// IoBase is computed.
			short[] IO_Base_last   = new short[4]{0x1040, 0x1060, 0x1080, 0x10A0};
			int SYS_INTR_base      = 48; //0x30;
			int Int_offset         = 0;
			int port_j             = 0;
			int port_idx           = 1;

			if (SetName == 1)
			{
				Int_offset        = 6;
				port_idx          = 6;
			}

			// Old Slot keys are removed, and their drivers deactivated, before any new key is
			// created.
			ClearCOMFromReg(RegPort_subPath);
			RegistryKey regLM = Registry.LocalMachine;
			RegistryKey regdir = regLM.OpenSubKey(RegPort_subPath, true);

			for (int i = 0; i < WinPAC.pac_GetSlotCount(); ++i)
			{
				for (int j = 0; j < 4; ++j)
				{
					if (slot_port[i, j] == true)
					{
						pkeyName = "Slot" + i + "P" + (j+1).ToString();
						RegistryKey regkey = regdir.CreateSubKey(pkeyName);          
						for (int k = 0; k < CommKeys.NameArrayLen; ++k)
						{
							// Each value is chosen by name. The order of Getnames matters: Index
							// and Dll read port_idx and Int_offset before Prefix advances them,
							// and SysIntr advances port_j once per port.
							switch(CommKeys.name[k])
							{

								case "IsrHandler":   
									regkey.SetValue(CommKeys.name[k], "ISRHandler");
									break;
								case "IsrDll":
									regkey.SetValue(CommKeys.name[k], "isr16550v5.dll");
									break;
								case "Irq":
									try
									{
										string getHardwareId = HardwareID();                                      
										string verOS = WinPAC.pac_GetOSVersion();
										verOS = string.Format("{0}{1}{2}{3}",verOS[0], verOS[2], verOS[4], verOS[6]);
										int ver_OS = Convert.ToInt32(verOS);

										// 10 is the default IRQ. It is overwritten with 3 only for
										// the listed hardware IDs when the OS number is 1304 or
										// lower.
										regkey.SetValue(CommKeys.name[k], 10, RegistryValueKind.DWord);  //name-IRQ
										// The Length check keeps IndexOf's count of 6 within
										// range, so only an ID of exactly "WP8X4X" matches this
										// test.
										if (getHardwareId == "C270W"  || (getHardwareId.Length == 6 && getHardwareId.IndexOf("WP8X4X", 0, 6) == 0))
										{
											if (ver_OS <= 1304)
											{
												regkey.SetValue(CommKeys.name[k], 3, RegistryValueKind.DWord);  //name-IRQ
											}
										}
									}
									catch (System.Exception ex)
									{
										MessageBox.Show(ex.ToString());
									}
									break;
								case "Priority":   
									regkey.SetValue(CommKeys.name[k], 0, RegistryValueKind.DWord);
									break;
								case "DevConfig":
									regkey.SetValue(CommKeys.name[k], new byte[] {16,0,0,0,5,0,0,0,16,1,0,0,0,75,0,0,0,0,8,0,0,0,0,0,0}, RegistryValueKind.Binary);
									break;
								case "FriendlyName":   
									regkey.SetValue(CommKeys.name[k], "Slot"+ i + " Port" + (j+1).ToString() );
									break;
								case "DeviceType":   
									regkey.SetValue(CommKeys.name[k], 0, RegistryValueKind.DWord);
									break;
								case "Index":
									regkey.SetValue(CommKeys.name[k], port_idx, RegistryValueKind.DWord);
									break;
								case "Order":
									regkey.SetValue(CommKeys.name[k], 2, RegistryValueKind.DWord);
									break;
								case "Dll":
									regkey.SetValue(CommKeys.name[k], CommKeys.Port_Prefix[Int_offset] + "8114.dll");
									break;
								case "RegStride":
									regkey.SetValue(CommKeys.name[k], 2, RegistryValueKind.DWord);
									break;
								case "Priority256":
									regkey.SetValue(CommKeys.name[k], 103, RegistryValueKind.DWord);
									break;
								case "DeviceArrayIndex":
									regkey.SetValue(CommKeys.name[k], 0, RegistryValueKind.DWord);
									break;
								case "IoLen":
									regkey.SetValue(CommKeys.name[k], 16, RegistryValueKind.DWord);
									break;
								case "IoBase":
									// For example, slot i = 2 and port j = 1 give 0x17000000 +
									// 0x1060 + 0x2000 = 0x17003060.
									int port = 0x17000000 + IO_Base_last[j] + (0x1000*i);
									regkey.SetValue(CommKeys.name[k], port, RegistryValueKind.DWord);
									break;
								case "SysIntr":
									// SysIntr is 48 plus a running count of ports written across
									// all slots, so the first port gets 48 and the second 49.
									regkey.SetValue(CommKeys.name[k], SYS_INTR_base + port_j, RegistryValueKind.DWord);
									port_j++;
									break;
								case "Prefix":
									// After each port, port_idx advances. With SetName 0, the
									// ninth port wraps to Index 1 and moves to the next
									// Port_Prefix entry. With SetName 1 there is no wrap, and
									// offset 6 is kept.
									regkey.SetValue(CommKeys.name[k], CommKeys.Port_Prefix[Int_offset]);
									port_idx++;
									if (port_idx > 8 && SetName == 0 )
									{
										port_idx = 1;
										Int_offset++;
									}
									break;
								default:
									break;
							}
						}
						regkey.Close();
					}
				}
			}
			regdir.Close();
			regLM.Close(); 

		}


		/// <summary>
		/// Scans Drivers\Active from last to first and deactivates every driver whose Key value
		/// contains "Slot". It then deletes the subkeys of subpath whose names are longer than four
		/// characters and begin with "Slot", ignoring case.
		/// </summary>
		private void ClearCOMFromReg(string subpath)
		{
			RegistryKey regLM = Registry.LocalMachine;
			RegistryKey regdir= regLM.OpenSubKey(subpath, true);
			RegistryKey regLMdrivers = regLM.OpenSubKey(@"Drivers\Active", true);
			string[] regLMdriversKeyname = regLMdrivers.GetSubKeyNames();
			regLMdrivers.Close();
			int i = regLMdriversKeyname.Length;
			IntPtr hcom = (IntPtr)0;

			for (; i > 0; --i)
			{
				RegistryKey regdir2 = regLM.OpenSubKey(@"Drivers\Active\" + regLMdriversKeyname[i-1]);
				string str = (string)regdir2.GetValue("Key");
				if (str != null)
				{
					if ( str.IndexOf("Slot") != -1)
					{
						// Hnd is the handle that DeactivateDevice needs to unload the driver.
						hcom = (IntPtr)(int)regdir2.GetValue("Hnd");
					}
				}
				regdir2.Close();
				// hcom is reset after each deactivation, so only Slot drivers are deactivated,
				// each once.
				if (hcom != ((IntPtr)0))
				{
					DeactivateDevice(hcom);
					hcom = (IntPtr)0;
				}
			}
			string[] keyname = regdir.GetSubKeyNames();
			i = keyname.Length;
			for (; i > 0; --i)
			{				
				// The Length > 4 test keeps IndexOf's count of 4 in range. An exact "Slot" name is
				// therefore kept, and a match can only start at position 0.
				if ( keyname[i-1].Length > 4 && keyname[i-1].IndexOf("Slot", 0, 4, StringComparison.OrdinalIgnoreCase) != -1)
				{
					regdir.DeleteSubKey(keyname[i-1]);
				}
			}
			regdir.Close();
			regLM.Close();
			
		}        
	}

}
