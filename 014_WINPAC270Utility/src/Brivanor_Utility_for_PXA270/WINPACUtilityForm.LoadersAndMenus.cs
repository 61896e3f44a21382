/*
 * Loads device settings into the utility form's tabs and writes them back, using the WinPacNet
 * registry, slot and serial calls. Changing tab runs one loader per tab, which reads registry
 * values through the GetReg overloads and fills controls. The save paths write today's long date
 * string under RegistryUpdate, then call pac_RegSave. The SRAM tab shares gPageSize between
 * SRAMConfig, which sets it, and trackBar1_ValueChanged, which uses it for the size labels, so
 * SRAMConfig must run first. Slot reading keeps module names in slotmodule.ini so that a slot with
 * no direct name can show its last saved name in gray.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Diagnostics;
using System.Threading;
using WinPacNet;

namespace Brivanor_Utility_for_PXA270
{	
	public partial class WINPACUtilityForm : System.Windows.Forms.Form
	{
		////////-----///////////
		private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each tab index maps to one loader; an index above 7 matches no case and loads
			// nothing.
			int i = 0;
			i = tabControl.SelectedIndex;

			// Any exception thrown by a loader is caught here and shown in a message box, so
			// switching tabs still completes.
			try
			{	
				switch(i)
				{
					//////System/////
					case 0:
	                    ReadSaveSys();
						break;

                    //////Network/////
					case 1:
						ReadNetwork();
						break;

					//////FTP/////
					case 2:
						ReadFTPCfg();
						break;
						
					//////Slot/////
					case 3:
						// The slot tab stops the rescan timer and hides its label first; ReadSlot
						// turns the timer back on only when a slot is shown from the ini file.
						timer87KnotScan.Enabled = false;
						lbl87Knotscan.Visible = false;
						// The boxes go in slot order, so textBoxS8[n] receives slot n.
						TextBox[] textBoxS8 = new TextBox[8];
						textBoxS8[0] = textBoxS0;
						textBoxS8[1] = textBoxS1;
						textBoxS8[2] = textBoxS2;
						textBoxS8[3] = textBoxS3;
						textBoxS8[4] = textBoxS4;
						textBoxS8[5] = textBoxS5;
						textBoxS8[6] = textBoxS6;
						textBoxS8[7] = textBoxS7;
						ReadSlot(textBoxS8);
						break;
					
					case 4:
						ReadExe();
						break;

					case 5:
						MulitSerialPortWizardInit();
						break;

					case 6:
						SRAMConfig();
						break;
					
					case 7:
						ReadBKCP();
						break;

				}
			}
			catch (Exception ee)
			{
				MessageBox.Show("Unexpected error occurs!\n" + ee.Message , "Warning!");
			}
		}
		
		/// <summary>
		/// Stops the mismatch timer, clears one flash flag per slot up to pac_GetSlotCount(), and
		/// hides all eight mismatch labels; PMismatch_Flash must hold at least that many entries or
		/// the loop throws.
		/// </summary>
		private void SetPortMismatchDefaultValue()
		{
			timerPMismatch.Enabled = false;

			for(int index=0;index < WinPacNet.WinPAC.pac_GetSlotCount();index++)
			{
				PMismatch_Flash[index] = false;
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

		
		//////////General Function////////////////
		private string GetReg(string KeyName, int Length)		//To get String reg value
		{
			// The same str_tmp instance passed to pac_RegGetString is returned. The size passed is
			// Length shifted left two bits, that is four times Length, so 64 gives 256.
			string str_tmp = new string(' ' , 256);
			uint BufferSize = (uint) (Length << 2);
		
			WinPacNet.WinPAC.pac_RegGetString(KeyName , str_tmp , BufferSize);
			return (str_tmp);		
		}
		/// <summary>
		/// Returns the DWORD exactly as pac_RegGetDWORD gives it; the loaders compare it with 0 and
		/// 1.
		/// </summary>
		private uint GetReg(string KeyName) 					//To get double word reg value 
		{
			return WinPacNet.WinPAC.pac_RegGetDWORD(KeyName);
		}

		private void SetReg(string KeyName , string assignStr , int Length)		//To assign value for String Key
		{
			// Same size rule as the string reader: Length times four, so a 20-character date
			// string passes 80.
			uint BufferSize = (uint) (Length << 2);

			WinPacNet.WinPAC.pac_RegSetString(KeyName, assignStr, BufferSize);
		}
		private void SetReg(string KeyName , uint Val) 							//To assign value for double Key
		{		
			WinPacNet.WinPAC.pac_RegSetDWORD(KeyName, Val);
		}
		
		private bool FindReg(string KeyName)		//To find whether the KEY IS EXIST 
		{				
			return (WinPacNet.WinPAC.pac_RegKeyExist(KeyName));
		}
		////////General Function////////
		
		///////System/////////
		public  void ReadSaveSys()
		{
			
			textBoxHTTP.Text = " ";
			textBoxHTTP.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\HTTPD\VROOTS\/\Default" , 64);

			uint AutoHide = 0;
			uint OnTop = 0;
			
			// Only the value 1 checks each box; 0 or any other value, such as 2, leaves it
			// unchecked.
			AutoHide = GetReg (@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Shell\AutoHide\Default");
			if (AutoHide == 1) 
				checkBoxAutoHide.Checked = true;
			else 
				checkBoxAutoHide.Checked = false;

			OnTop = GetReg (@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Shell\OnTop\Default");
			if (OnTop == 1) 
				checkBoxOnTop.Checked = true;
			else 
				checkBoxOnTop.Checked = false;
		}
		///////FTP/////////
		public void ReadFTPCfg()
		{
			uint iFTPEnable = 0;
			uint iFTPAnonyEnable = 0;

			iFTPEnable = GetReg (@"HKEY_LOCAL_MACHINE\Comm\FTPD\IsEnabled");
			iFTPAnonyEnable = GetReg (@"HKEY_LOCAL_MACHINE\Comm\FTPD\AllowAnonymous");
			
			textBoxFTP.Text = " ";
			textBoxFTP.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\FTPD\DefaultDir" , 64);
			
			// Any nonzero IsEnabled value selects Enable, unlike the system tab, where only 1
			// checks a box.
			if (iFTPEnable == 0)
				radioButtonFTPDisable.Checked = true;
			else
				radioButtonFTPEnable.Checked = true;

			if(iFTPAnonyEnable == 0)				
				radioButtonUnallow.Checked = true;
			else
				radioButtonAllow.Checked = true;

			// The variable is reused for the upload flag once the anonymous radio pair has been
			// set.
			iFTPAnonyEnable = GetReg (@"HKEY_LOCAL_MACHINE\Comm\FTPD\AllowAnonymousUpload");

			if(iFTPAnonyEnable == 0)				
				radioButtonUnAllowUpload.Checked = true;
			else
				radioButtonAllowUpload.Checked = true;
		}
		///////SRAMConfig()/////////
		public unsafe void SRAMConfig()			
		{
			// All of these are page counts except pagesize. GetMemoryInfo fills five of them by
			// ref, and GetProgramInformation writes the program count through a pointer to this
			// local, which is why the method is unsafe.
			uint pagesize = 0;
			uint pageCount = 0;
			uint FreePage = 0;
			uint UsePage = 0;
			uint ProgramCount = 0;
			uint AllocatedPage = 0;

			GetMemoryInfo(ref pagesize, ref pageCount, ref FreePage, ref UsePage, ref AllocatedPage);
			GetProgramInformation(pagesize, &ProgramCount);

			trackBar1.Minimum = 0;
			// The bar spans every page, so its Value is the number of pages given to storage, and
			// the remaining pages go to programs. Convert.ToInt32 throws OverflowException for a
			// count above int.MaxValue, and the tab handler's catch reports it.
			trackBar1.Maximum = Convert.ToInt32(pageCount);

			// Each label shows pages times pagesize with a KB suffix; for example, 300 used pages
			// at pagesize 4 shows 1200KB.
			labelUseStor.Text = Convert.ToString(UsePage * pagesize) + "KB";
			labelAllocStor.Text = Convert.ToString(AllocatedPage * pagesize) + "KB";
			labelUsePro.Text = Convert.ToString(ProgramCount * pagesize) + "KB";
			// Program space is whatever storage leaves: pageCount 4096 with 1024 allocated gives
			// 3072 pages.
			labelAllocPro.Text = Convert.ToString((pageCount - AllocatedPage) * pagesize) + "KB";

			// Setting Value can raise trackBar1_ValueChanged before gPageSize is assigned on the
			// next line, so that first label update uses the gPageSize already held.
			trackBar1.Value = Convert.ToInt32(AllocatedPage);
			gPageSize = pagesize;
			
		}

		private void trackBar1_ValueChanged(object sender, System.EventArgs e)
		{
			// Labels update while the storage page count is from 128 to Maximum - 1024. Otherwise
			// the value is pushed back to 128 or to Maximum - 1024, and setting Value raises this
			// handler again, which updates them.
			if((trackBar1.Value >= 128) && (trackBar1.Value <= (trackBar1.Maximum - 1024)))
			{
				// Worked example: Maximum 4096, Value 1024 and gPageSize 4 give 4096KB of storage
				// and (4096 - 1024) * 4 = 12288KB for programs.
				labelAllocStor.Text = Convert.ToString(trackBar1.Value * gPageSize) + "KB";
				labelAllocPro.Text = Convert.ToString((trackBar1.Maximum - trackBar1.Value) * gPageSize) + "KB";
			}
			else
			{
				// With Maximum 4096, a Value of 100 becomes 128 and a Value of 3500 becomes 3072.
				if(trackBar1.Value < 128)
					trackBar1.Value = 128;
				else if(trackBar1.Value > (trackBar1.Maximum - 1024))
					trackBar1.Value = (trackBar1.Maximum - 1024);
			}
		}

		private void buttonSaveSRAMSize_Click(object sender, System.EventArgs e)
		{				
			// Saves the bar's current Value, which trackBar1_ValueChanged has already kept inside
			// its range.
			SetSRAMValue(trackBar1.Value);
		}
		/////////Network//////
		public void ReadNetwork()
		{
			uint DHCP = 0;
			
			// A value of 0 shows the static keys and 1 shows the Dhcp-prefixed keys; any other
			// value changes no radio button or text box for this adapter.
			DHCP = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\EnableDHCP");
			if (DHCP == 0) //No
			{   
				radioButtonDHCPDisable.Checked = true;   //not use DHCP
				
				textBoxIP.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\IpAddress" , 64);
				textBoxMask.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\Subnetmask" , 64);
				textBoxGate.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\DefaultGateway" , 64);
				textBoxDNS.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\DNS" , 64);
			}

			else if (DHCP == 1) //Yes
			{
				string SzTemp = new string(' ',32);
				radioButtonDHCPEnable.Checked = true;

				// The leased address is probed first with a 32-space buffer; if that read returns
				// false, all four boxes are set to a single space.
				if (WinPacNet.WinPAC.pac_RegGetString (@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\DhcpIpAddress" , SzTemp , 64)) 
				{

					textBoxIP.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\DhcpIpAddress" , 64);
					textBoxMask.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\DhcpSubnetmask" , 64);
					textBoxGate.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\DhcpDefaultGateway" , 64);
					textBoxDNS.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\DhcpDNS" , 64);
				}
				else
				{
					textBoxIP.Text = " ";
					textBoxMask.Text = " ";
					textBoxGate.Text = " ";
					textBoxDNS.Text = " ";
				}
			}

			// LAN2 follows the same rules as LAN1, using its own controls.
			uint DHCP2 = 0;
			DHCP2 = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN2\Parms\TcpIp\EnableDHCP");
			if (DHCP2 == 0) //No
			{   
				radioButtonIP2.Checked = true;   //not use DHCP
				
				textBoxIP2.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN2\Parms\TcpIp\IpAddress" , 64);
				textBoxMask2.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN2\Parms\TcpIp\Subnetmask" , 64);
				textBoxGate2.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN2\Parms\TcpIp\DefaultGateway" , 64);
				textBoxDNS2.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN2\Parms\TcpIp\DNS" , 64);
			}

			else if (DHCP2 == 1)  //Yes
			{
				string SzTemp = new string(' ',32);
				radioButtonDHCP2.Checked = true;

				if (WinPacNet.WinPAC.pac_RegGetString (@"HKEY_LOCAL_MACHINE\Comm\LAN2\Parms\TcpIp\DhcpIpAddress" , SzTemp , 64))
				{
					textBoxIP2.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN2\Parms\TcpIp\DhcpIpAddress" , 64);
					textBoxMask2.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN2\Parms\TcpIp\DhcpSubnetmask" , 64);
					textBoxGate2.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN2\Parms\TcpIp\DhcpDefaultGateway" , 64);
					textBoxDNS2.Text = GetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN2\Parms\TcpIp\DhcpDNS" , 64);
				}
				else
				{
					textBoxIP2.Text = " ";
					textBoxMask2.Text = " ";
					textBoxGate2.Text = " ";
					textBoxDNS2.Text = " ";
				}
			}
		}

		public void ReadSlot(TextBox[] textBoxS)
		{
			string path="\\windows\\slotmodule.ini";
			TIniFile ini =new TIniFile(path);

			int index = 0;
			IntPtr hComDev;
			// Opens the serial port with an empty name; the method then takes one of two paths
			// depending on whether the handle is -1.
			hComDev = WinPacNet.WinPAC.uart_Open("");

			// On the -1 path, names come only from pac_GetModuleName. A slot returning 255 shows
			// its saved ini name in gray and enables the rescan timer. A slot returning a value
			// above 0 shows the returned name and rewrites its ini entry. A slot returning 0 or
			// less stays blank.
			if(hComDev == new IntPtr(-1))
			{
				for(index=0;index<8;index++)
				{					
					textBoxS[index].Text = " ";
					textBoxS[index].ForeColor = System.Drawing.Color.Black;

					string SzTemp=new string (' ' , 30);
					// pac_GetModuleName fills SzTemp and returns a code; 255 and positive values
					// are the only codes acted on.
					int moduleValue=pac_GetModuleName((byte)index, SzTemp);

					if(moduleValue == 255)
					{
						byte[] pbyResponseBuffer = new byte[32];
						textBoxS[index].ForeColor = System.Drawing.Color.Gray;
						textBoxS[index].Text = ini.ReadString("Slot","slot"+index, "");
						timer87KnotScan.Enabled = true;
						for( int i = 0; i < 32; i++ )
							pbyResponseBuffer[i] = 0x00;
					}
					else if(moduleValue > 0)
					{
						textBoxS[index].Text = SzTemp;
						ini.DeleteKey("Slot", "slot"+index);
						ini.WriteString("Slot","slot"+index,textBoxS[index].Text);
						SzTemp = " ";
					}
				}
				WinPacNet.WinPAC.uart_Close(hComDev);
			}
			else
			{
				// With a usable port, the Slot section is erased before any slot is read, so
				// entries for slots that are now empty are not carried over. A blank entry is
				// written just before the erase.
				if(File.Exists(path))
				{
					ini.WriteString("Slot", "", "");
					ini.EraseSection("Slot");
				}
				for(index=0;index<8;index++)
				{					
					textBoxS[index].Text = " ";
					textBoxS[index].ForeColor = System.Drawing.Color.Black;

					string SzTemp=new string (' ' , 30);
					int moduleValue=pac_GetModuleName((byte)index, SzTemp);

					if(moduleValue == 255)
					{
						byte[] pbyResponseBuffer = new byte[32];
						// For a slot returning 255, the port is switched to that slot and a
						// command is sent. The reply, decoded to a string, is shown and saved from
						// its fourth character on. A reply shorter than three characters makes
						// Substring throw, and the tab handler's catch reports it.
						WinPacNet.WinPAC.pac_ChangeSlot(Convert.ToByte(index));
						WinPacNet.WinPAC.uart_SendCmd(hComDev, WinPacNet.WinPAC.AnsiString("$00M"), pbyResponseBuffer);
						string response = WinPacNet.WinPAC.WideString(pbyResponseBuffer);
						textBoxS[index].Text = response.Substring(3);
						ini.WriteString("Slot","slot"+index, response.Substring(3));
						for( int i = 0; i < 32; i++ )
							pbyResponseBuffer[i] = 0x00;
					}
					else if(moduleValue > 0)
					{
						textBoxS[index].Text = SzTemp;
						ini.WriteString("Slot","slot"+index,textBoxS[index].Text);
						SzTemp = " ";
					}
				}

				WinPacNet.WinPAC.uart_Close(hComDev);
			}
			// The ini is closed on both paths once all eight slots have been handled.
			ini.Close();
		}
		
		public void ReadExe()
		{
			string SzTemp=new string (' ' , 128);
			Int32 index0=0;
			TextBox[] textBoxPro = new TextBox[10];
			textBoxPro[0] = textBoxPro1;
			textBoxPro[1] = textBoxPro2;
			textBoxPro[2] = textBoxPro3;
			textBoxPro[3] = textBoxPro4;
			textBoxPro[4] = textBoxPro5;
			textBoxPro[5] = textBoxPro6;
			textBoxPro[6] = textBoxPro7;
			textBoxPro[7] = textBoxPro8;
			textBoxPro[8] = textBoxPro9;
			textBoxPro[9] = textBoxPro10;
			SzTemp = new string (' ' , 128);
			
			// Keys Launch81 to Launch89 fill boxes 0 to 8, so index0 = 1 maps to Launch81 and
			// textBoxPro1; Launch90 breaks that pattern and is read separately into the tenth box.
			for (index0=1;index0<10;index0++)
			{
				SzTemp = GetReg(@"HKEY_LOCAL_MACHINE\init\Launch8" + index0, 128);
				textBoxPro[index0-1].Text = SzTemp;
				
			}

			SzTemp = GetReg(@"HKEY_LOCAL_MACHINE\init\Launch90" , 128);
			textBoxPro10.Text = SzTemp;
		}

		public void ReadBKCP()
		{
			uint BKCP = 0;
			
			// 0 selects the new option and 1 the backward-compatible one; any other value leaves
			// both radio buttons as they were.
			BKCP = GetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\BackwardCompatible");
			if(BKCP == 0) //Use new interupt number
				radioButtonBKCPNEW.Checked = true;
			else if(BKCP == 1)	//Backward compatible
				radioButtonBKCPOLD.Checked = true;
		}
		

		/////////Exit/////////
		private void WINPACUtilityForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Close below raises Closing again; unhooked, this handler asks only once.
			Closing -= new System.ComponentModel.CancelEventHandler(WINPACUtilityForm_Closing);
			// The save prompt appears only when this dll exists at the root; otherwise the form
			// closes without asking.
			if(File.Exists("\\WINPAC_Utility.dll"))
			{
				DialogResult result = MessageBox.Show("Would you like to save the setting before closing WinPAC Utility"
				,"Exit WINPAC Utility"
				,MessageBoxButtons.YesNo
				,MessageBoxIcon.Question
				,MessageBoxDefaultButton.Button1 );
				if (result == DialogResult.Yes) 
				{
					// Records today's long date under RegistryUpdate and shows it in the box
					// before pac_RegSave stores the registry; here the root key is given with a
					// trailing backslash.
					SetReg (@"HKEY_LOCAL_MACHINE\LANNOTRA\RegistryUpdate",DateTime.Now.ToLongDateString(),DateTime.Now.ToLongDateString().Length);
					textBoxLastSaveDate.Text = DateTime.Now.ToLongDateString();
					WinPacNet.WinPAC.pac_RegSave(@"HKEY_LOCAL_MACHINE\");
					Close();
				}
				else if(result == DialogResult.No) 
				{	
					Close();
				}
			}
			
			Close();
		}

		private void menuExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			// The about form is shown without blocking and is owned by this form, so it stays in
			// front of it.
			System.Windows.Forms.Form form2 = new WINPAC_270_Utility.Form3();
			form2.Owner = this;
			form2.Show();
		}
		
		private void menuSave_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("Would you like to save the setting ?"
			,"Warning !"
			,MessageBoxButtons.YesNo
			,MessageBoxIcon.Asterisk
			,MessageBoxDefaultButton.Button1 );
			
			if (result == DialogResult.Yes) 
			{		
				// The length passed is the date string's character count, which SetReg multiplies
				// by four for the buffer size.
				SetReg (@"HKEY_LOCAL_MACHINE\LANNOTRA\RegistryUpdate",DateTime.Now.ToLongDateString(),DateTime.Now.ToLongDateString().Length);
				textBoxLastSaveDate.Text = DateTime.Now.ToLongDateString();
				WinPacNet.WinPAC.pac_RegSave(@"HKEY_LOCAL_MACHINE");
			}
		}
		
		private void menuSaveAndReboot_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("Would you like to save the setting and reboot the device ?"
				,"Warning !"
				,MessageBoxButtons.YesNo
				,MessageBoxIcon.Question
				,MessageBoxDefaultButton.Button1 );
			
			if (result == DialogResult.Yes) 
			{	
				SetReg (@"HKEY_LOCAL_MACHINE\LANNOTRA\RegistryUpdate",DateTime.Now.ToLongDateString(),DateTime.Now.ToLongDateString().Length);
				textBoxLastSaveDate.Text = DateTime.Now.ToLongDateString();

				// The notice runs on its own thread so its message box does not block this
				// handler. The half-second sleeps space out the notice, pac_RegSave and the
				// reboot.
				ThreadStart showDlgStart = new ThreadStart(this.ShowDlg);
				ThreadStart rebootStart = new ThreadStart(this.ReBoot);
				Thread showDlgThread = new Thread(showDlgStart);
				Thread rebootThread = new Thread(rebootStart);
				showDlgThread.Start();
				Thread.Sleep(500);
				WinPacNet.WinPAC.pac_RegSave(@"HKEY_LOCAL_MACHINE");
				Thread.Sleep(500);                      
				// ReBoot starts on a second thread only after pac_RegSave has returned and a
				// further half second has passed.
				rebootThread.Start();
			}
		}

		private void ShowDlg()
		{
			MessageBox.Show("It will take several seconds to save your settings to the registry." ,"Warning!", MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
		}
			
		private void menuReDefaultSetting_Click_1(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("Restore Default Settings ?"
				," Warning !"
				,MessageBoxButtons.YesNo
				,MessageBoxIcon.Question
				,MessageBoxDefaultButton.Button1 );
			if (result == DialogResult.Yes) 
			{
				// Each string default passes its own length; for example, \Temp gives 5, which
				// SetReg turns into a size of 20.
				SetReg (@"HKEY_LOCAL_MACHINE\Comm\FTPD\DefaultDir" , @"\Temp" ,@"\Temp".ToString().Length);
				SetReg (@"HKEY_LOCAL_MACHINE\Comm\HTTPD\VROOTS\/\Default" , @"\windows\www\wwwsub" , @"\windows\www\wwwsub".ToString().Length);
				// All ten launch keys are reset to a single space, which ReadExe later shows as a
				// blank entry.
				SetReg (@"HKEY_LOCAL_MACHINE\init\Launch81" , " " , " ".Length);
				SetReg (@"HKEY_LOCAL_MACHINE\init\Launch82" , " " , " ".Length);
				SetReg (@"HKEY_LOCAL_MACHINE\init\Launch83" , " " , " ".Length);
				SetReg (@"HKEY_LOCAL_MACHINE\init\Launch84" , " " , " ".Length);
				SetReg (@"HKEY_LOCAL_MACHINE\init\Launch85" , " " , " ".Length);
				SetReg (@"HKEY_LOCAL_MACHINE\init\Launch86" , " " , " ".Length);
				SetReg (@"HKEY_LOCAL_MACHINE\init\Launch87" , " " , " ".Length);
				SetReg (@"HKEY_LOCAL_MACHINE\init\Launch88" , " " , " ".Length);
				SetReg (@"HKEY_LOCAL_MACHINE\init\Launch89" , " " , " ".Length);
				SetReg (@"HKEY_LOCAL_MACHINE\init\Launch90" , " " , " ".Length);
					
				// Radio buttons are set alongside the registry, so the network tab matches the
				// defaults before it is next reloaded.
				radioButtonDHCPEnable.Checked = true;    //default:Use DHCP
				SetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN1\Parms\TcpIp\EnableDHCP" , 1);	
				radioButtonDHCP2.Checked = true;
				SetReg (@"HKEY_LOCAL_MACHINE\Comm\LAN2\Parms\TcpIp\EnableDHCP" , 1);

				SetReg (@"HKEY_LOCAL_MACHINE\Comm\FTPD\IsEnabled" , 0);
				SetReg (@"HKEY_LOCAL_MACHINE\Comm\FTPD\AllowAnonymous" , 0);
				SetReg (@"HKEY_LOCAL_MACHINE\Software\Microsoft\Shell\AutoHide\Default" , 0);
				SetReg (@"HKEY_LOCAL_MACHINE\Software\Microsoft\Shell\OnTop\Default" , 0);

				// The storage share becomes a quarter of the bar's range, so Maximum 4096 and
				// Minimum 0 give 1024 pages. Setting Value runs trackBar1_ValueChanged, which
				// pulls it back into range before it is saved.
				trackBar1.Value = (trackBar1.Maximum - trackBar1.Minimum)/4;
				SetSRAMValue(trackBar1.Value);
				// These three indexes and BackwardCompatible 0 are the same values
				// buttonBKCP_Click writes for the new option.
				WinPacNet.WinPAC.pac_RegSetDWORD(@"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\Serial2\Index", 0);
				WinPacNet.WinPAC.pac_RegSetDWORD(@"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\Serial\Index", 1);
				WinPacNet.WinPAC.pac_RegSetDWORD(@"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\SerialBP2\Index", 2);
				
				WinPacNet.WinPAC.pac_RegSetDWORD(@"HKEY_LOCAL_MACHINE\LANNOTRA\BackwardCompatible", 0);
			}		
			else 
			{
				// Declining only returns focus to the tab control.
				tabControl.Focus();
			}
		}

		private void menuWithoutSave_Click(object sender, System.EventArgs e)
		{
			// No is the default button here, unlike the other prompts, so pressing Enter does not
			// reboot.
			DialogResult result = MessageBox.Show("Would you like to reboot the device without saving ?"
				,"Warning !"
				,MessageBoxButtons.YesNo
				,MessageBoxIcon.Asterisk
				,MessageBoxDefaultButton.Button2 );
			if (result == DialogResult.Yes) 
			{
				ReBoot();
			}
		}

		private void buttonBKCP_Click(object sender, System.EventArgs e)
		{
			// Backward-compatible mode writes indexes 1, 2 and 5 with flag 1; otherwise it writes
			// indexes 0, 1 and 2 with flag 0, the same set restore-defaults uses.
			if(radioButtonBKCPOLD.Checked)
			{
				WinPacNet.WinPAC.pac_RegSetDWORD(@"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\Serial2\Index", 1);
				WinPacNet.WinPAC.pac_RegSetDWORD(@"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\Serial\Index", 2);
				WinPacNet.WinPAC.pac_RegSetDWORD(@"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\SerialBP2\Index", 5);
						
				WinPacNet.WinPAC.pac_RegSetDWORD(@"HKEY_LOCAL_MACHINE\LANNOTRA\BackwardCompatible", 1);
			}
			else
			{
				WinPacNet.WinPAC.pac_RegSetDWORD(@"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\Serial2\Index", 0);
				WinPacNet.WinPAC.pac_RegSetDWORD(@"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\Serial\Index", 1);
				WinPacNet.WinPAC.pac_RegSetDWORD(@"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\SerialBP2\Index", 2);
						
				WinPacNet.WinPAC.pac_RegSetDWORD(@"HKEY_LOCAL_MACHINE\LANNOTRA\BackwardCompatible", 0);
			}
		}
		/////////Tools//////////
		//////Reset Interrupt Routing table
		private void menuItemIntrDefault_Click(object sender, System.EventArgs e)
		{			
			WinPacNet.WinPAC.pac_ResetSystemToDefault();
		}
		//import file content to registry
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			string fileName = new string(' ',128);
			OpenFileDialog fd = new OpenFileDialog();
			fd.Filter = "reg files (*.reg)|*.reg";
			try
			{
				if(fd.ShowDialog() ==  DialogResult.OK)
				{
					fileName = "";
					fileName = fd.FileName;
				}
			}
			catch (ArgumentException err)
			{
				MessageBox.Show("Unable to load file: " + err.Message);
				fileName = null;
			}
			fd.Dispose();	
			// fileName holds the chosen path. On cancel it keeps its 128-space start value, on
			// ArgumentException it is null, and it is passed on in every case.
			_import_reg(fileName);

		}
		//export registry content to file
		private void menuItemExReg_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Form form2 = new WINPAC_270_Utility.Form4();
			form2.Owner = this;
			form2.Show();
		}
		//load file to flash
		private void menuItemStoreReg_Click(object sender, System.EventArgs e)
		{
			// As in the import handler, fileName keeps its 128 spaces on cancel or becomes null
			// after an ArgumentException, and is passed to _store_reg_to_flash either way.
			string fileName = new string(' ',128);
			OpenFileDialog fd = new OpenFileDialog();
			fd.Filter = "das files (*.das)|*.das";
			try
			{
				if(fd.ShowDialog() ==  DialogResult.OK)
				{
					fileName = "";
					fileName = fd.FileName;
				}
			}
			catch (ArgumentException err)
			{
				MessageBox.Show("Unable to load file: " + err.Message);
				fileName = null;
			}
			fd.Dispose();	
			// The reboot prompt appears only when the store returns true; bDataFlash_Paired is
			// passed through unchanged.
			if (_store_reg_to_flash(fileName, bDataFlash_Paired)) {
			DialogResult result = MessageBox.Show("Would you like to reboot the device for bring the registry into effect ?"
				,"Warning !"
				,MessageBoxButtons.YesNo
				,MessageBoxIcon.Asterisk
				,MessageBoxDefaultButton.Button1 );
			if (result == DialogResult.Yes) 
			{
        ReBoot();
			}}
		}
		//dump registry into flash
		private void menuItemDumpReg_Click(object sender, System.EventArgs e)
		{
			   // The confirmation appears only when the dump returns true; on false nothing is
			   // shown.
			   if(_dump_reg_to_file(bDataFlash_Paired))
                   MessageBox.Show("Dump the Registry OK!");	
		}
		//update OS image with update tool
		private void menuItemUpdateOS_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Updating OS image or BootLoader file will erase flash memory !\nPlease don\'t turn off the device during updating !"
			,"Warning !"
			,System.Windows.Forms.MessageBoxButtons.OK
			,System.Windows.Forms.MessageBoxIcon.Asterisk
			,System.Windows.Forms.MessageBoxDefaultButton.Button1 );
			// The warning is always shown first. Any exception from Process.Start, such as a
			// missing tool, shows the not-found message instead.
			try
            {
                System.Diagnostics.ProcessStartInfo myprocess = new
                System.Diagnostics.ProcessStartInfo();
                myprocess.FileName = "\\System_Disk\\Tools\\WinPAC_Utility\\UpdateTool.exe";
                myprocess.Arguments = "";
                System.Diagnostics.Process.Start(myprocess); 
            }
            catch (Exception)
            {
				MessageBox.Show("Can not find update tool!", "Warning!");
            }		
		}
		//update eboot  no implement
		private void menuItemUpdateEboot_Click(object sender, System.EventArgs e)
		{

		}
		//release note
		private void menuItemReleaseNotes_Click(object sender, System.EventArgs e)
		{
			try
            {
				System.Diagnostics.ProcessStartInfo myprocess = new
                System.Diagnostics.ProcessStartInfo();
				myprocess.FileName = "\\System_Disk\\Tools\\WinPAC_Utility\\ReleaseNotes.htm";
				myprocess.Arguments = "";
				// The notes page opens by passing its path as the argument to iesample.exe;
				// myprocess only carries that path.
				System.Diagnostics.Process.Start("iesample.exe" ,myprocess.FileName);
            }
            catch (Exception)
            {
				MessageBox.Show("Can not find ReleaseNote!", "Warning!");
            }	
		}
		/////////Reports/Help/////////
		private void menuReportSysInfo_Click(object sender, System.EventArgs e)
		{
		}

		private void menuHelp_Click(object sender, System.EventArgs e)
		{
			
		}
		
		private void label10_ParentChanged(object sender, System.EventArgs e)
		{
		
		}

		private void tabSaveReg_Click(object sender, System.EventArgs e)
		{
		
		}

		private void tabPageFTP_Click(object sender, System.EventArgs e)
		{
		
		}

		
		private void label14_ParentChanged(object sender, System.EventArgs e)
		{
		
		}

		private void radioButtonUnAllowUpload_CheckedChanged(object sender, System.EventArgs e)
		{
			// Writes 1 when Allow upload is checked and 0 when Disallow is; with neither checked,
			// nothing is written.
			if(radioButtonAllowUpload.Checked)
				SetReg (@"HKEY_LOCAL_MACHINE\Comm\FTPD\AllowAnonymousUpload", 1);
			else if(radioButtonUnAllowUpload.Checked)
				SetReg (@"HKEY_LOCAL_MACHINE\Comm\FTPD\AllowAnonymousUpload", 0);
		}

		private void labelS1_ParentChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textBoxS1_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void labelS2_ParentChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textBoxS2_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void labelS3_ParentChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textBoxS3_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void labelS4_ParentChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textBoxS4_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void labelS5_ParentChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textBoxS5_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void labelS6_ParentChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textBoxS6_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textBoxS7_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void labelS7_ParentChanged(object sender, System.EventArgs e)
		{
		
		}

	}
}
