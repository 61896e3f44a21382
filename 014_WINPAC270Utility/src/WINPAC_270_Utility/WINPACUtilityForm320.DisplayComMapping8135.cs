/*
 * Event handlers for a WinForms setup utility that write device settings to the registry and show
 * what is found in the slots. The display handler picks resolution, colour depth and refresh
 * values from combo boxes by hardware ID. The serial-port code reads the card name shown in each
 * slot text box and compares it with the registry Slot{i}P{n} port keys. From this it draws a COM
 * mapping tree and flashes labels for mismatched slots. It shares the PortDriverEnable and
 * PMismatch_Flash fields and the LANNOTRA\Set8114Name mode with timerPMismatch_Tick and
 * btn_ComSaveReg_Click. The 8135 handlers save TCP/IP values before BuildReg_Portfor8135series
 * writes the driver entry.
 */
using System ;
using System.Drawing ;
using System.ComponentModel ;
using System.Windows.Forms ;
using System.Data ;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using WinPacNet;
using FolderBrowserDialog = Diag.FolderBrowserDialog;

namespace WINPAC_270_Utility
{
	#region WINPACUtilityForm320
	public partial class WINPACUtilityForm320 : System.Windows.Forms.Form
	{
		//--->[ Display ]
		private void btn_Dis_Setting_Click(object sender, System.EventArgs e)
		{
			// These are the values written when a combo index falls outside its switch. For
			// example, with no resolution selected (index -1), CxScreen and CyScreen stay 0 and 0
			// is written to the registry.
			uint CxScreen=0, CyScreen=0, Bpp=2, Freq=50 ;
			//mq200 and vp35
			string HWID = this.HardwareID() ;
			// Only the MQ200 branch writes Bpp and Freq. The C270W and VP35 branches write just
			// the two screen sizes under the Intel key. Any other hardware ID writes nothing.
			if ( HWID == "MQ200" )
			{
				int selectItem ;
				selectItem = cmb_Resolution.SelectedIndex ;
				// Each combo index maps to a fixed resolution. For example, index 2 gives 800 by
				// 600.
				switch( selectItem )
				{
					case 0:
						CxScreen = 320;
						CyScreen = 240;
						break;
					case 1:
						CxScreen = 640;
						CyScreen = 480;
						break;
					case 2:
						CxScreen = 800;
						CyScreen  = 600;
						break;
					case 3:
						CxScreen = 1024;
						CyScreen = 768;
						break;
				}

				// Index 3 gives 16. An unlisted index keeps the default of 2.
				selectItem = cmb_Bpp.SelectedIndex ;
				switch( selectItem )
				{
					case 0:
						Bpp = 2;
						break;
					case 1:
						Bpp = 4;
						break;
					case 2:
						Bpp = 8;
						break;
					case 3:
						Bpp = 16;
						break;
				}

				// Index 1 gives 60. An unlisted index keeps the default of 50.
				selectItem = cmb_Fre.SelectedIndex ;
				switch( selectItem )
				{
					case 0:
						Freq = 50;
						break;
					case 1:
						Freq = 60;
						break;
					case 2:
						Freq = 70;
						break;
					case 3:
						Freq = 75;
						break;
				}
				// All four values are written as numbers under Drivers\Display\MQ200, and only
				// after every combo has been read.
				SetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\CxScreen", CxScreen);
				SetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\CyScreen",CyScreen);
				SetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\Bpp",Bpp);
				SetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\Freq",Freq);
			}
			else if( HWID == "C270W")
			{             
				int selectItem ;
				selectItem = cmb_Resolution.SelectedIndex ;
				// This hardware offers only two resolutions, so index 0 here means 640 by 480
				// rather than 320 by 240 as on MQ200.
				switch( selectItem )
				{
					case 0:
						CxScreen = 640;
						CyScreen = 480;
						break;
					case 1:
						CxScreen = 800;
						CyScreen  = 600;
						break;
				}
				// This branch uses the same Intel display keys as the VP35 branch.
				SetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\Intel\\CxScreen", CxScreen);
				SetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\Intel\\CyScreen",CyScreen);
			}
			else if( HWID.Substring( 0, 4 ) == "VP35" )
			{
				int selectItem ;
				// Index 0 gives 320 by 240 and index 1 gives 640 by 480. Any other index leaves
				// both at 0.
				selectItem = cmb_Resolution.SelectedIndex ;
				switch( selectItem )
				{
					case 0:
						CxScreen = 320;
						CyScreen = 240;
						break;
					case 1:
						CxScreen = 640;
						CyScreen = 480;
						// The warning is informational only. After it is dismissed, 640 by 480 is
						// still written below.
						MessageBox.Show("The 640 * 480 screen resolution only applies to remote desktop software (such as VCEP), and will cause the screen on the device to display abnormally.","Warning",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						break;
				}
				SetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\Intel\\CxScreen", CxScreen);
				SetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\Intel\\CyScreen",CyScreen);
			}

		}
		//--> for battery
		private void timerBattery1_Tick(object sender, System.EventArgs e)
		{
			// Both batteries are checked on every tick before the blink step, so the red colour
			// tested below reflects this tick's reading.
			this.BatteryState ( 1 ) ;
			this.BatteryState ( 2 ) ;

			// A red foreground marks low power. While it stays red, each tick flips the flag, so
			// the text alternates between "low power" and empty at the timer's interval.
			if ( txtbBattery1.ForeColor == Color.Red )
			{
				bShowBattery1 = !bShowBattery1;

				if ( bShowBattery1 ) 
					txtbBattery1.Text = "low power";
				else {
					txtbBattery1.Text = "";
				}
			}
			if (txtbBattery2.ForeColor == Color.Red)
			{
				bShowBattery2 = !bShowBattery2;

				if (bShowBattery2 == true) 
					txtbBattery2.Text = "low power";
				else {
					txtbBattery2.Text = "";
				}
			}
		}
		//--> check that slot port EE & registry is match
		private bool Compare_RegComAndSlotCom()
		{
			// This method returns true only when, for every scanned slot and each of the four port
			// positions, the existence of a registry port key agrees with the port count implied
			// by the card name in that slot's text box.
			TextBox[] Port_Label = new TextBox[8]{
													txtbS0PName, txtbS1PName, txtbS2PName, txtbS3PName,
													txtbS4PName, txtbS5PName, txtbS6PName, txtbS7PName
												 };
			bool[ , ] RegPortStatus, SlotPortStatus ;
			RegPortStatus = new bool[ 8 , 4 ] ;	// registry status
			SlotPortStatus = new bool[ 8 , 4 ] ;	// slot pac states
			// The expected table starts all false. A two-port card sets positions 0 and 1, and a
			// four-port card sets all four. Unrecognised or empty slots stay all false.
			for( int i=0; i < WinPAC.pac_GetSlotCount(); i++ ) {
				// IndexOf matches substrings, so any label containing "821" counts as a two-port
				// card.
				if( Port_Label[i].Text.IndexOf ( "8112" ) != -1 ||
					Port_Label[i].Text.IndexOf ( "821"  ) != -1 || 
					Port_Label[i].Text.IndexOf ( "8142" ) != -1 ) {	//8112/8122/821/8142 has two port
					for( int j = 0 ; j < 2 ; j++ ){ 
						SlotPortStatus[i, j] = true;
					}
				}
				else if( Port_Label[i].Text.IndexOf ( "8114" ) != -1 ||
						 Port_Label[i].Text.IndexOf ( "8144" ) != -1 ) {//8114 has four port
					for( int j = 0 ; j < 4 ; j++ )
						SlotPortStatus[i, j] = true;
				}
			}

			string RegPrePath = "HKEY_LOCAL_MACHINE\\" + RegPort_subPath + "\\";// Port Driver registry key
			string RegPath = null;								// registry complete path
			for( int i=0; i < WinPAC.pac_GetSlotCount(); i++ ) {
				for( int j = 0 ; j < 4 ; j++ ) {
					// For slot 2, port position 2, the path becomes
					// "HKEY_LOCAL_MACHINE\<RegPort_subPath>\Slot2P3\", because port numbers start
					// at 1.
					RegPath = RegPrePath + "Slot" + i + "P" + (j+1).ToString() + "\\";
					if( WinPAC.pac_RegKeyExist(RegPath) )	RegPortStatus[i, j] = true;
					else							RegPortStatus[i, j] = false;
				}
			}
			bool bmatch = true ;
			// A single differing cell clears bmatch. The loop does not stop early, but the result
			// is the same.
			for( int i=0; i < WinPAC.pac_GetSlotCount(); i++ ) {
				for( int j = 0 ; j < 4 ; j++ ) {
					if( RegPortStatus[i, j] != SlotPortStatus[i, j] ) bmatch = false ;
				}
			}
			return bmatch ;
		}// private bool Compare_RegComAndSlotCom()
		//--> check COM Port mismatch and return the new com state through reference
		private bool Compare_RegComAndSlotCom( ref bool[,] SlotPort_new )
		{
			// This overload builds the same two tables as the parameterless overload and also
			// hands the expected table back to the caller.
			TextBox[] Port_Label = new TextBox[8]{
													txtbS0PName, txtbS1PName, txtbS2PName, txtbS3PName,
													txtbS4PName, txtbS5PName, txtbS6PName, txtbS7PName
												 };
			bool[ , ] RegPortStatus, SlotPortStatus ;
			RegPortStatus = new bool[ 8 , 4 ] ;	// registry status
			SlotPortStatus = new bool[ 8 , 4 ] ;	// slot pac states
			for( int i=0; i < WinPAC.pac_GetSlotCount(); i++ ) {
				if( Port_Label[i].Text.IndexOf ( "8112" ) != -1 ||
					Port_Label[i].Text.IndexOf ( "821"  ) != -1 || 
					Port_Label[i].Text.IndexOf ( "8142" ) != -1 ) {	//8112/8122/821/8142 has two port
					for( int j = 0 ; j < 2 ; j++ ){ 
						SlotPortStatus[i, j] = true;
					}
				}
				else if( Port_Label[i].Text.IndexOf ( "8114" ) != -1 ||
						 Port_Label[i].Text.IndexOf ( "8144" ) != -1 ) {//8114 has four port
					for( int j = 0 ; j < 4 ; j++ )
						SlotPortStatus[i, j] = true;
				}
			}

			string RegPrePath = "HKEY_LOCAL_MACHINE\\" + RegPort_subPath + "\\";// Port Driver registry key
			string RegPath = null;								// registry complete path
			for( int i=0; i < WinPAC.pac_GetSlotCount(); i++ ) {
				for( int j = 0 ; j < 4 ; j++ ) {
					RegPath = RegPrePath + "Slot" + i + "P" + (j+1).ToString() + "\\";
					if( WinPAC.pac_RegKeyExist(RegPath) )	RegPortStatus[i, j] = true;
					else							RegPortStatus[i, j] = false;
				}
			}
			bool bmatch = true ;
			// SlotPort_new is reset to null first, so a caller that gets true also gets null. On
			// any mismatch it receives the table of ports the cards expect.
			SlotPort_new = null ;
			for( int i=0; i < WinPAC.pac_GetSlotCount(); i++ ) {
				for( int j = 0 ; j < 4 ; j++ ) {
					if( RegPortStatus[i, j] != SlotPortStatus[i, j] ) {
						bmatch = false ;
						SlotPort_new = SlotPortStatus ;
					}
				}
			}
			return bmatch ;
		}//private bool Compare_RegComAndSlotCom( ref bool[,] SlotPort_new )
		//--> Set registry as COM Mapping type
		private void btn_ComSaveReg_Click(object sender, System.EventArgs e)
		{
			//-->[ build the reg as the slot 's EE
			//--> Get Std or NSA Hardware Mapping
			uint Set8114Name = GetReg ("HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name");
			// These are the starting prefix index and port number for the tree. A mode of 1 starts
			// at prefix 6, number 6. Any other value starts at prefix 0, number 1.
			int ExtComNoByNSA, RemainderComNoByNSA;
			if( Set8114Name != 1 ) {
				ExtComNoByNSA = 0 ;
				RemainderComNoByNSA = 1 ;
			} else { // Set8114Name == 1
				ExtComNoByNSA = 6;
				RemainderComNoByNSA = 6;
			}
			try {
				//-->[ Build Port Mapping table
				TextBox[] Port_Label = new TextBox[8]{
														 txtbS0PName, txtbS1PName, txtbS2PName, txtbS3PName,
														 txtbS4PName, txtbS5PName, txtbS6PName, txtbS7PName
													 };
				//-->[ set port driver status to disable
				PortDriverEnable = false ;
				// PortDriverEnable is cleared just before this call, and the tree icons below are
				// set to the disabled image to match.
				SetPortMismatchDefaultValue();
				//-->[ draw the mapping tree
				if ( treeView1.Nodes.Count > 0) 
					treeView1.Nodes.Clear();
				treeView1.ImageList = this.imageList1 ;
				treeView1.ImageIndex = 3;							//--> 3 : disable
				treeView1.SelectedImageIndex = 3;					//--> 3 : disable
				// Port_Prefix is indexed by ExtComNo, and the node text is that prefix followed by
				// RemainderComNo.
				Key PortPrefix = new Key(17);

				// Unlike MulitSerialPortWizardInit, this tree is drawn from the card names, not
				// from the registry keys. The numbering counters carry across slots, so ports are
				// numbered in slot order.
				for( int i = 0, ExtComNo = ExtComNoByNSA, RemainderComNo = RemainderComNoByNSA ; i < WinPAC.pac_GetSlotCount() ; i++ ) {
					TreeNode treenode  = new TreeNode();
					// Only recognised cards get a slot node. The placeholder TreeNode of any other
					// slot is never added to the tree.
					if( Port_Label[i].Text.IndexOf ( "8112" ) != -1 ||
						Port_Label[i].Text.IndexOf ( "821"  ) != -1 || 
						Port_Label[i].Text.IndexOf ( "8114" ) != -1 ||
						Port_Label[i].Text.IndexOf ( "8142" ) != -1 ||
						Port_Label[i].Text.IndexOf ( "8144" ) != -1  ) {
						treenode = treeView1.Nodes.Add ( "Slot" + i + ":" + Port_Label[i].Text ) ;
					}
					if( Port_Label[i].Text.IndexOf ( "8112" ) != -1 ||
						Port_Label[i].Text.IndexOf ( "821"  ) != -1 || 
						Port_Label[i].Text.IndexOf ( "8142" ) != -1 ) {	//8112/8122/821/8142 has two port
						treenode.Nodes.Add ( PortPrefix.Port_Prefix[ExtComNo] + RemainderComNo ) ;	//--> com1
						// Rollover happens only in mode 0. For example, three four-port cards are
						// numbered prefix[0] 1–4, then prefix[0] 5–8, then prefix[1] 1–4. In other
						// modes the number keeps rising past 8.
						RemainderComNo ++ ;	if( RemainderComNo > 8 && Set8114Name == 0 ) { ExtComNo ++ ; RemainderComNo = 1; }
						treenode.Nodes.Add ( PortPrefix.Port_Prefix[ExtComNo] + RemainderComNo ) ;	//--> com2
						RemainderComNo ++ ;	if( RemainderComNo > 8 && Set8114Name == 0 ) { ExtComNo ++ ; RemainderComNo = 1; }
					}
					else if( Port_Label[i].Text.IndexOf ( "8114" ) != -1 ||
						     Port_Label[i].Text.IndexOf ( "8144" ) != -1 ) {// 8114 has four port
						treenode.Nodes.Add ( PortPrefix.Port_Prefix[ExtComNo] + RemainderComNo ) ;
						RemainderComNo ++ ;	if( RemainderComNo > 8 && Set8114Name == 0 ) { ExtComNo ++ ; RemainderComNo = 1; }
						treenode.Nodes.Add ( PortPrefix.Port_Prefix[ExtComNo] + RemainderComNo ) ;
						RemainderComNo ++ ;	if( RemainderComNo > 8 && Set8114Name == 0 ) { ExtComNo ++ ; RemainderComNo = 1; }
						treenode.Nodes.Add ( PortPrefix.Port_Prefix[ExtComNo] + RemainderComNo ) ;
						RemainderComNo ++ ;	if( RemainderComNo > 8 && Set8114Name == 0 ) { ExtComNo ++ ; RemainderComNo = 1; }
						treenode.Nodes.Add ( PortPrefix.Port_Prefix[ExtComNo] + RemainderComNo ) ;
						RemainderComNo ++ ;	if( RemainderComNo > 8 && Set8114Name == 0 ) { ExtComNo ++ ; RemainderComNo = 1; }
					}
				}
				treeView1.ExpandAll () ;
				bool[ , ] SlotPortStatus ;
				// This table holds the ports the detected cards expect, built the same way as in
				// Compare_RegComAndSlotCom. It is passed on to BuildReg_Portfor8142series to
				// write the registry to match the cards.
				SlotPortStatus = new bool[ 8 , 4 ] ;	// slot pac states
				for( int i=0; i < WinPAC.pac_GetSlotCount(); i++ ) {
					if( Port_Label[i].Text.IndexOf ( "8112" ) != -1 ||
						Port_Label[i].Text.IndexOf ( "821"  ) != -1 || 
						Port_Label[i].Text.IndexOf ( "8142" ) != -1 ) {	//8112/8122/821/8142 has two port
						for( int j = 0 ; j < 2 ; j++ ){ 
							SlotPortStatus[i, j] = true;
						}
					}
					else if( Port_Label[i].Text.IndexOf ( "8114" ) != -1 ||
							 Port_Label[i].Text.IndexOf ( "8144" ) != -1 ) {//8114 has four port
						for( int j = 0 ; j < 4 ; j++ )
							SlotPortStatus[i, j] = true ;
					}
				}
				// The expected-port table and the mode are handed on together, so the registry
				// keys are built from the same card names used for the tree.
				BuildReg_Portfor8142series ( SlotPortStatus, Set8114Name ) ;
			} catch ( Exception ex ) { MessageBox.Show ( ex.ToString () ) ; }
		}
		//--> timer callback for port mismatch
		private void timerPMismatch_Tick(object sender, System.EventArgs e)
		{
			// Each flagged slot's label has its visibility flipped on every tick, which makes it
			// flash. Slot indexes above 7 match no case and are ignored.
			for( int i=0; i < WinPAC.pac_GetSlotCount(); i++ )
			{
				if( PMismatch_Flash[i] == true ) {
					switch( i ) {
						case 0: lblPmatch_S0.Visible = !(lblPmatch_S0.Visible); break;
						case 1: lblPmatch_S1.Visible = !(lblPmatch_S1.Visible); break;
						case 2: lblPmatch_S2.Visible = !(lblPmatch_S2.Visible); break;
						case 3: lblPmatch_S3.Visible = !(lblPmatch_S3.Visible); break;
						case 4: lblPmatch_S4.Visible = !(lblPmatch_S4.Visible); break;
						case 5: lblPmatch_S5.Visible = !(lblPmatch_S5.Visible); break;
						case 6: lblPmatch_S6.Visible = !(lblPmatch_S6.Visible); break;
						case 7: lblPmatch_S7.Visible = !(lblPmatch_S7.Visible); break;
					}
				}
			}

		}
		//--> Slot Scan button callback
		private void btnSlotScan_Click(object sender, System.EventArgs e)
		{
			this.MulitSerialPortWizardInit () ; //--refresh multi serialport
		}
		//--> Slot Scan
		//--> do Combobox and save multi-serialport information in registry
		private void MulitSerialPortWizardInit()
		{
			// For each slot this holds the highest port number whose registry key exists. It is
			// not a count of keys.
			int[] Port_4Matchcount = new int[8]{ 0, 0, 0, 0, 0, 0, 0, 0} ; // per slot have 4 match count
			TextBox[] Port_Label = new TextBox[8]{
													txtbS0PName, txtbS1PName, txtbS2PName, txtbS3PName,
													txtbS4PName, txtbS5PName, txtbS6PName, txtbS7PName
												 };
			// After ReadSlot fills the slot text boxes, any label that is not a recognised serial
			// card is blanked. Later checks then see empty text for those slots.
			ReadSlot(Port_Label) ; // read per slot type 
			for( int i = 0 ; i < WinPAC.pac_GetSlotCount() ; i++ ) { // regular to the same condition
				if( Port_Label[i].Text.IndexOf ( "8112" ) == -1 &&
					Port_Label[i].Text.IndexOf ( "821"  ) == -1 &&
					Port_Label[i].Text.IndexOf ( "8142" ) == -1 &&
					Port_Label[i].Text.IndexOf ( "8114" ) == -1 &&
					Port_Label[i].Text.IndexOf ( "8144" ) == -1  )
					Port_Label[i].Text = "" ;
			}
			// This collects the Drivers\BuiltOut subkey names that contain "Slot", ignoring case.
			// Active_Key_path is sized for all subkeys, but only the first keycount entries are
			// filled.
			RegistryKey localMachineKey = Microsoft.Win32.Registry.LocalMachine;
			RegistryKey subKeyState = localMachineKey.OpenSubKey(@"Drivers\BuiltOut",true);
			string [] rebuildpath = subKeyState.GetSubKeyNames();
			subKeyState.Close();
			int rebuildcount = rebuildpath.Length;
			//--focus on Drivers\BuiltOut Slot0-7 key
			string[] Active_Key_path = new string[rebuildcount] ;
			int keycount = 0 ;
			// The subkey names are walked from the last one back to the first.
			while( rebuildcount > 0 )
			{
				if( rebuildpath[rebuildcount-1].IndexOf("Slot", StringComparison.OrdinalIgnoreCase) != -1 )
					Active_Key_path[keycount++] = rebuildpath[rebuildcount-1] ;
				rebuildcount--;
			}
			//--search Registry\Active check key 
			RegistryKey subkeyActives = localMachineKey.OpenSubKey(@"Drivers\Active",true);
			string[] Search_path = subkeyActives.GetSubKeyNames();
			subkeyActives.Close();
			int SearchCount = Search_path.Length; 
			while( SearchCount > 0 )
			{
				// A Drivers\Active entry whose "Key" value contains any collected slot name marks
				// the port driver as loaded. This method only ever sets PortDriverEnable to true;
				// btn_ComSaveReg_Click is where it is set to false.
				RegistryKey subsubKey2 = localMachineKey.OpenSubKey(@"Drivers\Active\"+Search_path[SearchCount-1]);
				string Active_KeyValue = (string)subsubKey2.GetValue("Key");
				if( Active_KeyValue != null )
					for( int i = 0 ; i < keycount ; i++ )
						if( Active_KeyValue.IndexOf(Active_Key_path[i], StringComparison.OrdinalIgnoreCase) != -1 )
							PortDriverEnable = true;
				subsubKey2.Close();
				SearchCount--;
			}
			//--> check the available of port number 8112/8114/821//8144/8142
			bool[ , ] RegPortStatus;
			RegPortStatus = new bool[ 8 , 4 ] ;			// registry status and port status
			string RegPrePath = "HKEY_LOCAL_MACHINE\\" + RegPort_subPath + "\\";// Port Driver registry key
			string RegPath = null;										// registry complete path
			for( int i=0; i < WinPAC.pac_GetSlotCount(); i++ ) {
				for( int j = 0 ; j < 4 ; j++ ) {
					RegPath = RegPrePath + "Slot" + i + "P" + (j+1).ToString() + "\\";
					// Because j rises, Port_4Matchcount ends as the last existing position. For
					// example, keys P1 and P2 give 2, while P1 alone gives 1.
					if( WinPAC.pac_RegKeyExist(RegPath) ){		RegPortStatus[i, j] = true;
														Port_4Matchcount[i] = j + 1 ;}
					else								RegPortStatus[i, j] = false;
				}
			}
				// Image 2 marks the driver as enabled and image 3 as disabled. The icon follows
				// PortDriverEnable as found by the Active scan above.
				treeView1.ImageList = imageList1 ;
			//+ check port driver disable and set port icon
			if( PortDriverEnable ) {
				treeView1.ImageIndex = 2;							//--> 2 : enable
				treeView1.SelectedImageIndex = 2;					//--> 2 : enable
			}
			else { // disable 
				treeView1.ImageIndex = 3;							//--> 3 : disable
				treeView1.SelectedImageIndex = 3;					//--> 3 : disable
			}
			if ( treeView1.Nodes.Count > 0) treeView1.Nodes.Clear();

			Key PortPrefix = new Key(17);
			//--mapping port like as first boot
			uint Set8114Name = GetReg ( "HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name" ) ;
			// This tree is drawn from the registry keys, not the card names. A slot appears only
			// if its P1 key exists, and only ports with keys get numbers. If the mode is neither 0
			// nor 1, no tree is drawn.
			if( Set8114Name == 0 ) { // std
				for( int i = 0, ExtComNo = 0, RemainderComNo = 1 ; i < WinPAC.pac_GetSlotCount() ; i++ ) {
					TreeNode treenode1 = new TreeNode();
					if( RegPortStatus[i, 0] ) {	// checked the registry available
						treenode1 = treeView1.Nodes.Add( "Slot" + i ) ;
						for( int j = 0 ; j < 4 ; j++ ) {
							if( RegPortStatus[i, j] ) {
								treenode1.Nodes.Add( PortPrefix.Port_Prefix[ExtComNo] + RemainderComNo ) ;
								RemainderComNo ++ ;
								if( RemainderComNo > 8 ) { ExtComNo ++ ; RemainderComNo = 1; }
							}
						}
					}
				}
			}
			else if( Set8114Name == 1 ) { // nsa
				// In mode 1 the prefix stays at index 6 and the number keeps rising with no
				// rollover. For example, two two-port slots give the numbers 6, 7, 8 and 9.
				for( int i = 0, ExtComNo = 6, RemainderComNo = 6 ; i < WinPAC.pac_GetSlotCount() ; i++ ) {
					TreeNode treenode1 = new TreeNode();
					if( RegPortStatus[i, 0] ) {	// checked the registry available
						treenode1 = treeView1.Nodes.Add( "Slot" + i ) ;
						for( int j = 0 ; j < 4 ; j++ ) {
							if( RegPortStatus[i, j] ) {
								treenode1.Nodes.Add( PortPrefix.Port_Prefix[ExtComNo] + RemainderComNo ) ;
								RemainderComNo ++ ;
							}
						}
					}
				}
			}
			treeView1.ExpandAll () ;
			//--port mismatch check
			int[] Port_8CountMatch = new int[8] ; // per slot have 
			// These are the expected port counts from the card names: 2 or 4, or 0 for a blank
			// slot. A slot with no card and no keys compares 0 with 0 and does not flash.
			for( int i = 0 ; i < WinPAC.pac_GetSlotCount() ; i++ ) {
				if( Port_Label[i].Text.IndexOf ( "8112" ) != -1 ||
					Port_Label[i].Text.IndexOf ( "821"  ) != -1 || 
					Port_Label[i].Text.IndexOf ( "8142" ) != -1 )	Port_8CountMatch[i] = 2 ;
				else if( Port_Label[i].Text.IndexOf ( "8114" ) != -1 ||
						 Port_Label[i].Text.IndexOf ( "8144" ) != -1 )	Port_8CountMatch[i] = 4 ;
			}	
			SetPortMismatchDefaultValue();
			for( int i = 0 ; i < WinPAC.pac_GetSlotCount() ; i++ ) {
				// Any slot whose highest registry port differs from its expected count is flagged,
				// and the shared flash timer is started. timerPMismatch_Tick reads these flags.
				if( Port_8CountMatch[i] != Port_4Matchcount[i] ) {
					PMismatch_Flash[i] = true;					//--> flash 
					timerPMismatch.Enabled = true;
				}
			}
			//--> Get 8114 / NSA 's registry value
			RegistryKey localMachineKey2 = Microsoft.Win32.Registry.LocalMachine;
			RegistryKey subkeyCOM = localMachineKey2.OpenSubKey(@"LANNOTRA", true);
			// The default of false acts as a sentinel. When the value is missing, its string form
			// is "False", and a DWORD 0 is written so later reads have a defined mode. subkeyCOM
			// is null if the LANNOTRA key itself is missing.
			object Set8114Object = subkeyCOM.GetValue("Set8114Name",false);
			if( Set8114Object.ToString() == false.ToString() ) {	// build a Set8114Name registry key
				WinPAC.pac_RegSetDWORD( @"HKEY_LOCAL_MACHINE\LANNOTRA\Set8114Name", 0 ) ;
			}
			subkeyCOM.Close();
			// The mode is read again after any default has been written. A value of 0 ticks
			// checkNSA, and any other value ticks checkCOM.
			uint UseComNo = GetReg ( "HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name" );
			if( UseComNo == 0 ) checkNSA.Checked = true ;
			else				checkCOM.Checked = true ;
		}
		//--> Scan 87KNote coordinator
		private void timer87KnotScan_Tick(object sender, System.EventArgs e)
		{
			// Each tick flips the label's visibility, which makes it blink while the timer runs.
			lbl87Knotscan.Visible = !lbl87Knotscan.Visible;
		}
		//--[ HTTP ]
		private void btnHttpPath_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			if(folderBrowserDialog.ShowDialog()==DialogResult.OK)
			{
				// An empty selection is stored as a single backslash.
				if(folderBrowserDialog.SelectedPath == "")
				{
					textBoxHTTP.Text = "\\";
					return;
				}
				textBoxHTTP.Text = folderBrowserDialog.SelectedPath;			
			}
		}
		#region [ 8135 ] 
		// callback function
		private void chk8135Enable_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			// Checking the box adds a new tab, moves the config panel onto it and selects DHCP
			// mode. Unchecking removes the tab, clears the install flag and deletes the Comm\8135
			// key.
			if( chk8135Enable.Checked ) {
				TabPage tp_8135 = new TabPage();
				tp_8135.Text = "8135";
				this.tabControl_LAN.TabPages.Add (tp_8135) ;
				panel8135_Config.Parent = tp_8135 ;
				panel8135_Config.Visible = true ;
				rbnUseDHCP_IP.Checked = true ;
				//--->[ set install to 1
				WinPAC.pac_RegSetDWORD( @"HKEY_LOCAL_MACHINE\LANNOTRA\8135", 1 ) ;
			}
			else {
				panel8135_Config.Visible = false ; 
				// This removes whichever tab is last, so the 8135 tab must still be the last one
				// when the box is cleared.
				this.tabControl_LAN.TabPages.RemoveAt(this.tabControl_LAN.TabPages.Count-1);
				//--->[ set install to 0
				WinPAC.pac_RegSetDWORD( @"HKEY_LOCAL_MACHINE\LANNOTRA\8135", 0 ) ;
				//--->[ remove the registry key;
				WinPAC.pac_RegDeleteKey( @"HKEY_LOCAL_MACHINE\Comm\8135" ) ;
			}
		}
		private void rbnUseDHCP_IP_CheckedChanged_1(object sender, System.EventArgs e)
		{
			// DHCP mode makes all four address fields read-only, and static mode makes them
			// editable.
			if( rbnUseDHCP_IP.Checked ) {
				txt8135_IP.ReadOnly = true ;
				txt8135_Mask.ReadOnly = true ;
				txt8135_Gateway.ReadOnly = true ;
				txt8135_DNS.ReadOnly = true ;
			}
			else {
				txt8135_IP.ReadOnly = false ;
				txt8135_Mask.ReadOnly = false ;
				txt8135_Gateway.ReadOnly = false ;
				txt8135_DNS.ReadOnly = false ;
			}
		}
		/// <summary>
		/// This mirrors the DHCP handler, so whichever of the two radio buttons fires, the fields
		/// end up in the same state.
		/// </summary>
		private void rbnDirAssign_IP_CheckedChanged(object sender, System.EventArgs e)
		{
			if( rbnDirAssign_IP.Checked ) {
				txt8135_IP.ReadOnly = false ;
				txt8135_Mask.ReadOnly = false ;
				txt8135_Gateway.ReadOnly = false ;
				txt8135_DNS.ReadOnly = false ;
			}
			else {
				txt8135_IP.ReadOnly = true ;
				txt8135_Mask.ReadOnly = true ;
				txt8135_Gateway.ReadOnly = true ;
				txt8135_DNS.ReadOnly = true ;
			}
		}
		private void btn8135Set_Click_1(object sender, System.EventArgs e)
		{
			// In static mode, EnableDHCP is set to 0 only when the IP address is valid. Each field
			// is checked separately, so valid fields are still saved when another one fails.
			if( rbnUseDHCP_IP.Checked == false ) {
				if( ipAddressPattern.IsMatch(txt8135_IP.Text) ) {
					SetReg( @"HKEY_LOCAL_MACHINE\Comm\8135\Parms\TcpIp\EnableDHCP", 0 ) ;
					Match m = ipAddressPattern.Match ( txt8135_IP.Text ) ;					
					this.txt8135_IP.Text = m.ToString() ;
					// The text box is replaced with only the part ipAddressPattern matched before it is saved.
					// An invalid address is not written, DHCP stays as it was, and the method
					// keeps going with the remaining fields.
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\IpAddress",this.txt8135_IP.Text,this.txt8135_IP.Text.Length);
				}
				else {
					// Retry clears the IP box and focuses it so it can be typed again. Cancel
					// moves focus to tabControl. Either way, nothing is written for the IP.
					DialogResult dr = MessageBox.Show("IP input invalid!","Warning !",MessageBoxButtons.RetryCancel,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					if( dr == DialogResult.Retry ) { txt8135_IP.Text = ""; txt8135_IP.Focus(); }
					else if( dr == DialogResult.Cancel )		tabControl.Focus();
				}				
				if( ipAddressPattern.IsMatch(txt8135_Mask.Text) )	{
					Match m = ipAddressPattern.Match ( txt8135_Mask.Text ) ;
					txt8135_Mask.Text = m.ToString() ;
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\Subnetmask", this.txt8135_Mask.Text, this.txt8135_Mask.Text.Length);
				}
				else {
					DialogResult dr = MessageBox.Show("Mask input invalid!","Warning !",MessageBoxButtons.RetryCancel,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					if( dr == DialogResult.Retry )		{ txt8135_Mask.Text = ""; txt8135_Mask.Focus(); }
					else if( dr == DialogResult.Cancel )	tabControl.Focus();
				}
				// An invalid gateway or DNS gives no warning. An empty string is written in its
				// place.
				if( ipAddressPattern.IsMatch(txt8135_Gateway.Text) )	{
					Match m = ipAddressPattern.Match ( txt8135_Gateway.Text ) ;
					txt8135_Gateway.Text = m.ToString() ;
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DefaultGateway", this.txt8135_Gateway.Text, this.txt8135_Gateway.Text.Length);
				}
				else					SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DefaultGateway", "",User_PWD_len);
				if( ipAddressPattern.IsMatch(txt8135_DNS.Text) )		{
					Match m = ipAddressPattern.Match ( txt8135_DNS.Text ) ;
					txt8135_DNS.Text = m.ToString() ;
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DNS", this.txt8135_DNS.Text, User_PWD_len);
				}
				else					SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DNS", "",User_PWD_len);
			}
			else if( rbnUseDHCP_IP.Checked == true ) {
				// In DHCP mode the static DNS is removed first, then EnableDHCP is set to 1.
				WinPAC.pac_RegDeleteValue ( @"HKEY_LOCAL_MACHINE\Comm\8135\Parms\TcpIp\DNS" );
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\EnableDHCP",1);
			}
			// With no slot listed (no 8135 found) the slot is -1, for which no driver entry is
			// built; the TCP/IP values above stay saved.
			this.BuildReg_Portfor8135series ( this.cmb8135Slot.SelectedIndex < 0 ? -1 : System.Convert.ToInt16 ( this.cmb8135Slot.Text ) ) ;
		}
		#endregion
		private void BuildReg_Portfor8135series( int slot_port )
		{
			int NDISBusNumber = 38 ;
			RegistryKey drvLocalKey = Microsoft.Win32.Registry.LocalMachine;
			RegistryKey subkeyLAN = drvLocalKey.OpenSubKey(this.Reg8135_subPath, true);
			// A negative slot only closes the keys. Otherwise the adapter values are written under
			// Reg8135_subPath, and the Parms and Linkage subkeys are created or opened.
			if ( slot_port >= 0 ) {
				subkeyLAN.SetValue("DisplayName","8135 Fast Ethernet Adapter");
				subkeyLAN.SetValue("Group","NDIS");
				subkeyLAN.SetValue("ImagePath","8135.dll");

				RegistryKey subkeyParms = subkeyLAN.CreateSubKey("Parms");
				subkeyParms.SetValue("BusNumber",1,RegistryValueKind.DWord);
				subkeyParms.SetValue("BusType",1,RegistryValueKind.DWord);
				subkeyParms.SetValue("IrqNumber",10,RegistryValueKind.DWord);
				// For slot 0, SysIntr is 38. For slot 3 it is 41.
				subkeyParms.SetValue("SysIntr",NDISBusNumber+slot_port,RegistryValueKind.DWord);
				// For slot 0 this gives 4096 × 1 + 16 = 4112. For slot 1 it gives 8208.
				uint IoAddress = (uint)(4096*(slot_port+1)+16) ;
				subkeyParms.SetValue("IoAddress",IoAddress,RegistryValueKind.DWord);
				subkeyParms.SetValue("XmitBuffer",32,RegistryValueKind.DWord);
				subkeyParms.SetValue("RecvBuffer",32,RegistryValueKind.DWord);
				subkeyParms.Close();

				RegistryKey subkeyLinkage = subkeyLAN.CreateSubKey("Linkage");
				string[] set8135 = {"8135"};
				// Route is written as a multi-string value that holds the single entry "8135".
				subkeyLinkage.SetValue("Route",set8135,RegistryValueKind.MultiString);
				subkeyLinkage.Close();
			}
			subkeyLAN.Close();
			drvLocalKey.Close();
		}
		//--> LAN2 Port DHCP Checked against value change
		private void rbnUseDHCP_IP2_CheckedChanged_1(object sender, System.EventArgs e)
		{
			// LAN2 follows the same read-only rule as the 8135 fields: DHCP locks the four boxes,
			// and static assignment unlocks them.
			if( this.rbnUseDHCP_IP2.Checked ) {
				this.txtLAN2_IP.ReadOnly = true ;
				this.txtLAN2_Mask.ReadOnly = true ;
				this.txtLAN2_Gateway.ReadOnly = true ;
				this.txtLAN2_DNS.ReadOnly = true ;
			} else {
				this.txtLAN2_IP.ReadOnly = false ;
				this.txtLAN2_Mask.ReadOnly = false ;
				this.txtLAN2_Gateway.ReadOnly = false ;
				this.txtLAN2_DNS.ReadOnly = false ;
			}
		}
		//--> LAN2 Port Assign DHCP Checked against value change
		private void rbnDirAssign_IP2_CheckedChanged_1(object sender, System.EventArgs e)
		{
			if( this.rbnDirAssign_IP2.Checked ) {
				this.txtLAN2_IP.ReadOnly = false ;
				this.txtLAN2_Mask.ReadOnly = false ;
				this.txtLAN2_Gateway.ReadOnly = false ;
				this.txtLAN2_DNS.ReadOnly = false ;
			} else {
				this.txtLAN2_IP.ReadOnly = true ;
				this.txtLAN2_Mask.ReadOnly = true ;
				this.txtLAN2_Gateway.ReadOnly = true ;
				this.txtLAN2_DNS.ReadOnly = true ;
			}
		}
	}
	#endregion
}
