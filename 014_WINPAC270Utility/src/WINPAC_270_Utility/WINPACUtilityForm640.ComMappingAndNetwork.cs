/*
 * Builds the serial-port tree and extra network settings on the utility form. Port names come from
 * Port_Prefix and a counter whose start and wrapping follow the LANNOTRA\Set8114Name registry
 * flag. The scan blanks slot boxes naming no supported board, builds the tree from port keys under
 * RegPort_subPath and sets PMismatch_Flash where registered ports differ from the board, which
 * timerPMismatch blinks. The save handler rebuilds the tree from board names alone and passes a
 * slot-by-port matrix to BuildReg_Portfor8142series5441. The 8135 and LAN2 panels make their
 * address boxes read-only with the DHCP radios and write validated TcpIp values, and the 8135 also
 * writes its driver keys.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace WINPAC_270_Utility
{
    public partial class WINPACUtilityForm640 : System.Windows.Forms.Form
    {
        # region "WinPacDemo"

        /// <summary>
        /// Rebuilds the port tree from the board names in the slot boxes alone, without reading the
        /// port keys the scan uses. It then hands the same per-slot port layout to
        /// BuildReg_Portfor8142series5441 together with the flag.
        /// </summary>
        private void btn_ComSaveReg_Click(object sender, System.EventArgs e)
        {
            // GetReg runs before the try block, so anything it throws does not reach the message
            // box below.
            uint LANNOTRA = GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name");
            try
            {
                // Index j of this array is slot j, and every loop below indexes it by slot number,
                // so slot numbers run 0 to 7.
                System.Windows.Forms.TextBox[] txtBname = new System.Windows.Forms.TextBox[8] { txtbS0PName, txtbS1PName, txtbS2PName, txtbS3PName, txtbS4PName, txtbS5PName, txtbS6PName, txtbS7PName };
                // Set to false before the tree is rebuilt. The tree here always uses image 3,
                // while the scan switches to image 2 when it finds an active slot driver.
                PortDriverEnable = false;
                SetPortMismatchDefaultValue();
                if (treeView1.Nodes.Count > 0)
                    treeView1.Nodes.Clear();
                treeView1.ImageList = imageList1;
                treeView1.ImageIndex = 3;
                treeView1.SelectedImageIndex = 3;
                Key Port_Key = new Key(17);
                int idx = 0;
                int portNumber = 1;
                if (LANNOTRA == 1)
                {
                    // Flag value 1 starts naming at Port_Prefix[6], number 6, instead of prefix 0,
                    // number 1. This must stay in step with the set8114Name == 1 branch in
                    // MulitSerialPortWizardInit.
                    idx = 6;
                    portNumber = 6;
                }
                // Each board takes the next names in sequence across slots. Example with the flag
                // at 0: slots 0 and 1 hold 8114 boards and slot 2 an 8112. Slot 0 gets
                // Port_Prefix[0] numbers 1 to 4 and slot 1 numbers 5 to 8. portNumber then reaches
                // 9, so idx becomes 1 and slot 2 gets Port_Prefix[1] numbers 1 and 2.
                for (int j = 0; j < WinPacNet.WinPAC.pac_GetSlotCount(); j++)
                {
                    // A slot whose name matches none of the tests keeps this detached node, and no
                    // child branch below matches it either, so it adds nothing to the tree.
                    System.Windows.Forms.TreeNode tn = new System.Windows.Forms.TreeNode();
                    // Matching is by substring, so any name containing 821 anywhere qualifies, not
                    // just an exact model number.
                    if (txtBname[j].Text.IndexOf("8112") != -1 || txtBname[j].Text.IndexOf("821") != -1 || txtBname[j].Text.IndexOf("8114") != -1 || txtBname[j].Text.IndexOf("8142") != -1 || txtBname[j].Text.IndexOf("8144") != -1)
                        tn = treeView1.Nodes.Add("Slot" + j + ":" + txtBname[j].Text);
                    else if (txtBname[j].Text.IndexOf("XW507") != -1 || txtBname[j].Text.IndexOf("XW509") != -1 || txtBname[j].Text.IndexOf("XW511i") != -1 || txtBname[j].Text.IndexOf("XW506") != -1 || txtBname[j].Text.IndexOf("XW514") != -1)
                        tn = treeView1.Nodes.Add("XW Board:" + txtBname[j].Text);

                    // The order of this chain sets each board's port count: 1 for XW507, 2 for
                    // 8112, 821, 8142 and XW509, 4 for XW511i, 8114 and 8144, 6 for XW506 and 8
                    // for XW514. The isSlotPortExist loop below repeats the same counts, and the
                    // two must agree.
                    if (txtBname[j].Text.IndexOf("XW507") != -1)
                    {
                        tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                    }
                    else if (txtBname[j].Text.IndexOf("8112") != -1 || txtBname[j].Text.IndexOf("821") != -1 || txtBname[j].Text.IndexOf("8142") != -1 || txtBname[j].Text.IndexOf("XW509") != -1)
                    {
                        tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                        portNumber++;
                        // The move to the next prefix happens only with the flag at 0. With the
                        // flag at 1, numbering runs on past 8 under the same prefix.
                        if (portNumber > 8 && LANNOTRA == 0)
                        {
                            idx++;
                            portNumber = 1;
                        }
                        tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                        portNumber++;
                        if (portNumber > 8 && LANNOTRA == 0)
                        {
                            idx++;
                            portNumber = 1;
                        }
                    }
                    else if (txtBname[j].Text.IndexOf("XW511i") != -1)
                    {
                        // The XW511i, XW506 and XW514 branches advance portNumber without the wrap
                        // check, whatever the flag.
                        for (int i = 0; i < 4; i++)
                        {
                            tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                            portNumber++;
                        }
                    }
                    else if ((txtBname[j].Text.IndexOf("8114") != -1 || txtBname[j].Text.IndexOf("8144") != -1))
                    {
                        tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                        portNumber++;
                        if (portNumber > 8 && LANNOTRA == 0)
                        {
                            idx++;
                            portNumber = 1;
                        }
                        tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                        portNumber++;
                        if (portNumber > 8 && LANNOTRA == 0)
                        {
                            idx++;
                            portNumber = 1;
                        }
                        tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                        portNumber++;
                        if (portNumber > 8 && LANNOTRA == 0)
                        {
                            idx++;
                            portNumber = 1;
                        }
                        tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                        portNumber++;
                        if (portNumber > 8 && LANNOTRA == 0)
                        {
                            idx++;
                            portNumber = 1;
                        }
                    }
                    else if (txtBname[j].Text.IndexOf("XW506") != -1)
                    {
                        tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                        portNumber++;
                        tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                        portNumber++;
                        tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                        portNumber++;
                        tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                        portNumber++;
                        tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                        portNumber++;
                        tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                        portNumber++;
                    }
                    else if (txtBname[j].Text.IndexOf("XW514") != -1)
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            tn.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                            portNumber++;
                        }
                    }
                }
                treeView1.ExpandAll();

                // Marks ports 0 to n-1 of slot i for a board with n ports. The 8 by 8 size matches
                // the eight slot boxes and the largest board's eight ports.
                bool[,] isSlotPortExist = new bool[8, 8];
                for (int i = 0; i < WinPacNet.WinPAC.pac_GetSlotCount(); i++)
                {
                    if (txtBname[i].Text.IndexOf("XW507") != -1)
                        isSlotPortExist[i, 0] = true;
                    else if (txtBname[i].Text.IndexOf("8112") != -1 || txtBname[i].Text.IndexOf("821") != -1 || txtBname[i].Text.IndexOf("8142") != -1 || txtBname[i].Text.IndexOf("XW509") != -1)
                    {
                        for (int j = 0; j < 2; j++)
                            isSlotPortExist[i, j] = true;
                    }
                    else if (txtBname[i].Text.IndexOf("XW511i") != -1)
                    {
                        for (int j = 0; j < 4; j++)
                            isSlotPortExist[i, j] = true;
                    }
                    else if (txtBname[i].Text.IndexOf("8114") != -1 || txtBname[i].Text.IndexOf("8144") != -1)
                    {
                        for (int j = 0; j < 4; j++)
                            isSlotPortExist[i, j] = true;
                    }
                    else if (txtBname[i].Text.IndexOf("XW506") != -1)
                    {
                        for (int j = 0; j < 6; j++)
                            isSlotPortExist[i, j] = true;
                    }
                    else if (txtBname[i].Text.IndexOf("XW514") != -1)
                    {
                        for (int j = 0; j < 8; j++)
                            isSlotPortExist[i, j] = true;
                    }
                }
                // Called only after the tree is complete. An exception from it or from any step
                // above inside the try ends up in the message box instead of leaving the handler.
                BuildReg_Portfor8142series5441(isSlotPortExist, LANNOTRA);
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.ToString());
            }
        }

        /// <summary>
        /// Flips the mismatch label of every slot whose PMismatch_Flash entry is true, so those
        /// labels blink on each tick. Slots with the entry false keep their current visibility, and
        /// a slot index above 7 matches no case.
        /// </summary>
        private void timerPMismatch_Tick(object sender, System.EventArgs e)
        {
            for (int i = 0; i < WinPacNet.WinPAC.pac_GetSlotCount(); i++)
            {
                if (PMismatch_Flash[i] == true)
                {
                    switch (i)
                    {
                        case 0: lblPmatch_S0.Visible = !lblPmatch_S0.Visible; break;
                        case 1: lblPmatch_S1.Visible = !lblPmatch_S1.Visible; break;
                        case 2: lblPmatch_S2.Visible = !lblPmatch_S2.Visible; break;
                        case 3: lblPmatch_S3.Visible = !lblPmatch_S3.Visible; break;
                        case 4: lblPmatch_S4.Visible = !lblPmatch_S4.Visible; break;
                        case 5: lblPmatch_S5.Visible = !lblPmatch_S5.Visible; break;
                        case 6: lblPmatch_S6.Visible = !lblPmatch_S6.Visible; break;
                        case 7: lblPmatch_S7.Visible = !lblPmatch_S7.Visible; break;
                    }
                }
            }
        }

        private void btnSlotScan_Click(object sender, System.EventArgs e)
        {
            // The scan button just reruns the full wizard setup below.
            MulitSerialPortWizardInit();
        }
        /// <summary>
        /// Rescans the slots in order. It reads board names, checks whether a driver for a slot or
        /// XW board is active, finds which port keys exist, builds the tree from them, flags slots
        /// whose registered ports disagree with their board, and finally sets the naming check box
        /// from the flag.
        /// </summary>
        private void MulitSerialPortWizardInit()
        {
            // Per slot, the highest port number found in the registry. 0 means no port key was
            // found for that slot.
            int[] highestRegPort = new int[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
            System.Windows.Forms.TextBox[] txtBname = new System.Windows.Forms.TextBox[8] { txtbS0PName, txtbS1PName, txtbS2PName, txtbS3PName, txtbS4PName, txtbS5PName, txtbS6PName, txtbS7PName };
            ShowMessage = true;
            ReadSlot(txtBname);

            #region "init slot PL to NIL for clear old data"
            for (int i = 0; i < WinPacNet.WinPAC.pac_GetSlotCount(); i++)
            {
                // Any box naming no supported board is blanked, so the expected-count step below
                // gives that slot 0.
                if (txtBname[i].Text.IndexOf("8112") == -1 && txtBname[i].Text.IndexOf("821") == -1 && txtBname[i].Text.IndexOf("8142") == -1 && txtBname[i].Text.IndexOf("8114") == -1 && txtBname[i].Text.IndexOf("8144") == -1
                    && txtBname[i].Text.IndexOf("XW507") == -1 && txtBname[i].Text.IndexOf("XW509") == -1 && txtBname[i].Text.IndexOf("XW511i") == -1 && txtBname[i].Text.IndexOf("XW506") == -1 && txtBname[i].Text.IndexOf("XW514") == -1)
                {
                    txtBname[i].Text = "";
                }
            }
            #endregion

            #region "count slot number item in reg path: HKEY_LOCAL_MACHINE\Drivers\BuiltOut\"
            RegistryKey HKLM = Registry.LocalMachine;
            // Drivers\BuiltOut must exist. OpenSubKey returns null for a missing key, and
            // GetSubKeyNames would then throw with no handler in this method.
            RegistryKey builtin_key = HKLM.OpenSubKey("Drivers\\BuiltOut", true);
            string[] slot_name = builtin_key.GetSubKeyNames();
            builtin_key.Close();

            int sub_key_count = slot_name.Length;
            string[] slot_key_name = new string[sub_key_count];

            int j = 0;
            // Walks the subkey names from last to first. Only the first j entries of
            // slot_key_name are filled, and the rest stay null.
            for (; sub_key_count > 0; sub_key_count--)
            {
                // A subkey counts as a slot entry when its name contains Slot or XWBoard anywhere.
                if (slot_name[sub_key_count - 1].IndexOf("Slot") != -1 || slot_name[sub_key_count - 1].IndexOf("XWBoard") != -1)
                {
                    slot_key_name[j++] = slot_name[sub_key_count - 1];
                }
            }
            #endregion

            #region "check slot active in HKEY_LOCAL_MACHINE\Drivers\Active"
            RegistryKey Active_Driver_Key = HKLM.OpenSubKey("Drivers\\Active", true);
            String[] Active_Driver_name = Active_Driver_Key.GetSubKeyNames();
            Active_Driver_Key.Close();

            sub_key_count = Active_Driver_name.Length;

            // For each active driver entry, its Key string is searched for every collected slot
            // entry name.
            for (; sub_key_count > 0; sub_key_count--)
            {
                RegistryKey temp_key = HKLM.OpenSubKey("Drivers\\Active\\" + Active_Driver_name[sub_key_count - 1]);
                string Driver_Key = (string)temp_key.GetValue("Key");
                // Entries without a Key value are skipped.
                if (Driver_Key != null)
                {
                    for (int i = 0; i < j; i++)
                    {
                        if (Driver_Key.IndexOf(slot_key_name[i]) != -1)
                        {
                            // This method only ever sets the flag to true. In this file it is set
                            // back to false only by btn_ComSaveReg_Click, so a true from an
                            // earlier scan carries into this one.
                            PortDriverEnable = true;
                        }
                    }
                }
                temp_key.Close();
            }
            #endregion

            #region "make port mark string"
            bool[,] isSlotPortExist = new bool[8, 8];
            string RegPath = "HKEY_LOCAL_MACHINE\\" + RegPort_subPath + "\\";
            string strPortMark = null;
            // HardwareID decides the key layout. WP5XXX uses XWBoardP1 to P8 with no slot number,
            // and any other value uses SlotN P1 to P4 for each slot.
            string strModuType = HardwareID();

            for (int i = 0; i < WinPacNet.WinPAC.pac_GetSlotCount(); i++)
            {
                for (int j1 = 0; j1 < 8; j1++)
                {
                    if (strModuType != "WP5XXX" && j1 > 3)
                        break;

                    if (strModuType == "WP5XXX")
                        strPortMark = RegPath + "XWBoardP" + (j1 + 1) + "\\";
                    else
                        strPortMark = RegPath + "Slot" + i + "P" + (j1 + 1) + "\\";

                    // Example for a non-WP5XXX unit with only Slot1P1 and Slot1P2 present: row 1
                    // is true at 0 and 1 and false elsewhere, and highestRegPort[1] is 2.
                    if (WinPacNet.WinPAC.pac_RegKeyExist(strPortMark))
                    {
                        isSlotPortExist[i, j1] = true;
                        // highestRegPort ends as the highest existing port number, not a count. If
                        // only P1 and P3 exist, it holds 3.
                        highestRegPort[i] = j1 + 1;
                    }
                    else
                        isSlotPortExist[i, j1] = false;
                }
                // WP5XXX has a single board, so only row 0 is filled and the outer loop stops
                // after slot 0.
                if (strModuType == "WP5XXX")
                    break;
            }
            #endregion

            treeView1.ImageList = imageList1;
            // Image 2 marks an active slot driver found above, image 3 none.
            if (PortDriverEnable == true)
            {
                treeView1.ImageIndex = 2;
                treeView1.SelectedImageIndex = 2;
            }
            else
            {
                treeView1.ImageIndex = 3;
                treeView1.SelectedImageIndex = 3;
            }
            if (treeView1.Nodes.Count > 0)
                treeView1.Nodes.Clear();

            Key Port_Key = new Key(17);

            uint set8114Name = GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name");
            // With the flag at 0, names start at Port_Prefix[0] number 1 and move to the next
            // prefix after number 8. A flag other than 0 or 1 builds no port nodes at all.
            if (set8114Name == 0)
            {
                int i = 0, idx = 0, portNumber = 1;
                for (; i < WinPacNet.WinPAC.pac_GetSlotCount(); i++)
                {
                    System.Windows.Forms.TreeNode root = new System.Windows.Forms.TreeNode();
                    // A slot gets a root only when its P1 key exists, so a slot with P2 but no P1
                    // is left out entirely.
                    if (isSlotPortExist[i, 0])
                    {
                        if (strModuType == "WP5XXX")
                            root = treeView1.Nodes.Add("XW Board");
                        else
                            root = treeView1.Nodes.Add("Slot" + i);
                        for (int j1 = 0; j1 < 8; j1++)
                        {
                            if (strModuType != "WP5XXX" && j1 > 3)
                                break;
                            // Missing ports are skipped without using up a number. Example: slot 0
                            // has P1 to P4 and slot 1 has P1 and P2, so slot 0 gets Port_Prefix[0]
                            // 1 to 4 and slot 1 gets 5 and 6.
                            if (isSlotPortExist[i, j1])
                            {
                                root.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                                portNumber++;
                                if (portNumber > 8)
                                {
                                    idx++;
                                    portNumber = 1;
                                }
                            }
                        }
                    }
                }
            }
            else if (set8114Name == 1)
            {
                // With the flag at 1, names start at Port_Prefix[6] number 6 and keep counting
                // under that prefix with no wrap.
                int portNumber = 6;
                int i = 0, idx = 6;
                for (; i < WinPacNet.WinPAC.pac_GetSlotCount(); i++)
                {
                    System.Windows.Forms.TreeNode root = new System.Windows.Forms.TreeNode();
                    if (isSlotPortExist[i, 0])
                    {
                        if (strModuType == "WP5XXX")
                            root = treeView1.Nodes.Add("XW Board");
                        else
                            root = treeView1.Nodes.Add("Slot" + i);
                        for (int j1 = 0; j1 < 8; j1++)
                        {
                            if (strModuType != "WP5XXX" && j1 > 3)
                                break;
                            if (isSlotPortExist[i, j1])
                            {
                                root.Nodes.Add(Port_Key.Port_Prefix[idx] + portNumber);
                                portNumber++;
                            }
                        }
                    }
                }
            }
            treeView1.ExpandAll();

            #region "get expected port count of each slot from its board name"
            // Slots whose name matches none of these stay at 0. The XW tests come first, and the
            // counts match those used in btn_ComSaveReg_Click.
            int[] expectedPortCount = new int[8];
            for (int j1 = 0; j1 < WinPacNet.WinPAC.pac_GetSlotCount(); j1++)
            {
                if (txtBname[j1].Text.IndexOf("XW507") != -1)
                    expectedPortCount[j1] = 1;
                else if (txtBname[j1].Text.IndexOf("XW509") != -1)
                    expectedPortCount[j1] = 2;
                else if (txtBname[j1].Text.IndexOf("XW511i") != -1)
                    expectedPortCount[j1] = 4;
                else if (txtBname[j1].Text.IndexOf("XW506") != -1)
                    expectedPortCount[j1] = 6;
                else if (txtBname[j1].Text.IndexOf("XW514") != -1)
                    expectedPortCount[j1] = 8;
                else if (txtBname[j1].Text.IndexOf("8112") != -1 || txtBname[j1].Text.IndexOf("821") != -1 || txtBname[j1].Text.IndexOf("8142") != -1)
                    expectedPortCount[j1] = 2;
                else if (txtBname[j1].Text.IndexOf("8114") != -1 || txtBname[j1].Text.IndexOf("8144") != -1)
                    expectedPortCount[j1] = 4;
            }

            #endregion

            #region "compare expected port count and registered port count"
            // Runs before the comparison, which only ever sets flags to true and turns the blink
            // timer on.
            SetPortMismatchDefaultValue();
            for (int j1 = 0; j1 < WinPacNet.WinPAC.pac_GetSlotCount(); j1++)
            {
                // Compares the board's port count with the highest registered port number.
                // Example: an 8114 expects 4, and with only P1 and P2 registered the highest is 2,
                // so the slot flashes. An empty slot with no port keys compares 0 with 0 and does
                // not flash.
                if (expectedPortCount[j1] != highestRegPort[j1])
                {
                    PMismatch_Flash[j1] = true;
                    timerPMismatch.Enabled = true;
                }
                // For WP5XXX only slot 0 is compared, matching the single row filled above.
                if (strModuType == "WP5XXX")
                    break;
            }
            #endregion

            RegistryKey lannotra_key = HKLM.OpenSubKey("LANNOTRA", true);
            // GetValue returns the default false when Set8114Name is absent, and its text equals
            // false.ToString(). So a missing value is created as DWORD 0, while an existing DWORD
            // never compares equal and is left alone.
            Object ref_data = lannotra_key.GetValue("Set8114Name", false);
            if (ref_data.ToString() == false.ToString())
                WinPacNet.WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name", 0);
            lannotra_key.Close();

            // Read again after the default may have been written, so a missing value shows as 0
            // here. 0 checks checkNSA, and any other value checks checkCOM.
            uint LANNOTRA = GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name");
            if (LANNOTRA == 0)
                checkNSA.Checked = true;
            else
                checkCOM.Checked = true;
        }

        private void timer87KnotScan_Tick(object sender, System.EventArgs e)
        {
            // Flips the label on each tick, so it blinks for as long as the timer runs.
            lbl87Knotscan.Visible = !lbl87Knotscan.Visible;
        }

		private void btnHttpPath_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				// An empty selection is stored as a single backslash. Cancelling the dialog leaves
				// the box unchanged.
				if (folderBrowserDialog.SelectedPath == "")
				{
					textBoxHTTP.Text = "\\";
				}
				else
				{
					textBoxHTTP.Text = folderBrowserDialog.SelectedPath;
				}
			}
		}


        /// <summary>
        /// Checking adds a new 8135 tab, moves the config panel into it, selects DHCP and sets
        /// LANNOTRA\8135 to 1. Unchecking hides the panel and removes whatever tab is last, which
        /// is the 8135 tab only if none was added after it. It then sets the value to 0 and deletes
        /// Comm\8135.
        /// </summary>
        private void chk8135Enable_CheckStateChanged(object sender, EventArgs e)
        {
            if (chk8135Enable.Checked == true)
            {
                TabPage tp = new TabPage();
                tp.Text = "8135";
                tabControl_LAN.TabPages.Add(tp);

                panel8135_Config.Parent = tp;
                panel8135_Config.Visible = true;
                // Checking this radio fires its CheckedChanged handler if it was not already
                // checked, which makes the four address boxes read-only.
                rbnUseDHCP_IP.Checked = true;
                WinPacNet.WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\LANNOTRA\\8135", 1);
            }
            else
            {
                panel8135_Config.Visible = false;
                tabControl_LAN.TabPages.RemoveAt(tabControl_LAN.TabPages.Count - 1);
                WinPacNet.WinPAC.pac_RegSetDWORD("HKEY_LOCAL_MACHINE\\LANNOTRA\\8135", 0);
                WinPacNet.WinPAC.pac_RegDeleteKey("HKEY_LOCAL_MACHINE\\Comm\\8135");
            }
        }
        /// <summary>
        /// This handler and rbnDirAssign_IP_CheckedChanged set the same four boxes and agree, so
        /// whichever fires first the result is the same.
        /// </summary>
        private void rbnUseDHCP_IP_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnUseDHCP_IP.Checked == true)
            {
                txt8135_IP.ReadOnly = true;
                txt8135_Mask.ReadOnly = true;
                txt8135_Gateway.ReadOnly = true;
                txt8135_DNS.ReadOnly = true;
            }
            else
            {
                txt8135_IP.ReadOnly = false;
                txt8135_Mask.ReadOnly = false;
                txt8135_Gateway.ReadOnly = false;
                txt8135_DNS.ReadOnly = false;
            }

        }
        /// <summary>
        /// Static mode writes each field that passes ipAddressPattern. DHCP mode deletes the TcpIp
        /// value and sets EnableDHCP to 1. The driver keys are rebuilt in both cases.
        /// </summary>
        private void btn8135Set_Click(object sender, EventArgs e)
        {
            // If neither radio is checked, nothing is written here but the driver keys are still
            // rebuilt at the end.
            if (rbnUseDHCP_IP.Checked == false)
            {
                // EnableDHCP is written as 0 only with a valid IP. Another field rejected below
                // does not undo it.
                if (ipAddressPattern.IsMatch(txt8135_IP.Text))
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\EnableDHCP", 0);
                    Match Mc = ipAddressPattern.Match(txt8135_IP.Text);
                    // The box is replaced with only the part ipAddressPattern matched, and that text
                    // is what gets stored.
                    txt8135_IP.Text = Mc.ToString();
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\IpAddress", txt8135_IP.Text, txt8135_IP.Text.Length);
                }
                else
                {
                    // Retry clears and focuses the IP box, and Cancel focuses tabControl. Either
                    // way the method goes on to the mask, gateway, DNS and driver keys.
                    DialogResult result = MessageBox.Show("IP input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Retry)
                    {
                        txt8135_IP.Text = "";
                        txt8135_IP.Focus();
                    }
                    else if (result == DialogResult.Cancel)
                        tabControl.Focus();
                }
                // The mask, gateway and DNS checks run whether or not the IP passed.
                if (ipAddressPattern.IsMatch(txt8135_Mask.Text))
                {
                    Match Mc = ipAddressPattern.Match(txt8135_Mask.Text);
                    txt8135_Mask.Text = Mc.ToString();
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\Subnetmask", txt8135_Mask.Text, txt8135_Mask.Text.Length);
                }
                else
                {
                    DialogResult result = MessageBox.Show("Mask input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Retry)
                    {
                        txt8135_Mask.Text = "";
                        txt8135_Mask.Focus();
                    }
                    else if (result == DialogResult.Cancel)
                        tabControl.Focus();
                }
                if (ipAddressPattern.IsMatch(txt8135_Gateway.Text))
                {
                    Match Mc = ipAddressPattern.Match(txt8135_Gateway.Text);
                    txt8135_Gateway.Text = Mc.ToString();
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DefaultGateway", txt8135_Gateway.Text, txt8135_Gateway.Text.Length);
                }
                else
                {
                    // A gateway that fails the pattern, including an empty box, is written as an
                    // empty string instead of raising a warning. DNS below works the same way.
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DefaultGateway", "", 20);
                }
                if (ipAddressPattern.IsMatch(txt8135_DNS.Text))
                {
                    Match Mc = ipAddressPattern.Match(txt8135_DNS.Text);
                    txt8135_DNS.Text = Mc.ToString();
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DNS", txt8135_DNS.Text, 20);
                }
                else
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DNS", "", 20);
                }
            }
            else if (rbnUseDHCP_IP.Checked == true)
            {
                WinPacNet.WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\Comm\\8135\\" + "Parms\\TcpIp");
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\" + "Parms\\TcpIp\\EnableDHCP", 1);
            }
            // With no slot listed (no 8135 found) the slot is -1, for which no driver entry is
            // built.
            BuildReg_Portfor8135series(cmb8135Slot.SelectedIndex < 0 ? -1 : Convert.ToInt16(cmb8135Slot.Text));
        }

        /// <summary>
        /// Writes the 8135 driver values under Reg8135_subPath. Example for slot 2: SysIntr is 38 +
        /// 2 = 40 and IoAddress is 0x1000 * 3 + 16 = 0x3010. A negative slot opens and closes the
        /// key without writing anything.
        /// </summary>
        private void BuildReg_Portfor8135series(int slot_port)
        {
            RegistryKey HKLM = Registry.LocalMachine;
            // Reg8135_subPath must exist. OpenSubKey returns null for a missing key, and the first
            // use of temp_key below would then throw.
            RegistryKey temp_key = HKLM.OpenSubKey(Reg8135_subPath, true);

            // --- build driver key values
            if (slot_port >= 0)
            {
                int base_sys_intr = 38;
                temp_key.SetValue("DisplayName", "8135 Fast Ethernet Adapter");
                temp_key.SetValue("Group", "NDIS");
                temp_key.SetValue("ImagePath", "8135.dll");

                // --- build subkey [Parms]
                RegistryKey parms_key = temp_key.CreateSubKey("Parms");
                parms_key.SetValue("BusNumber", 1, RegistryValueKind.DWord);
                parms_key.SetValue("BusType", 1, RegistryValueKind.DWord);
                parms_key.SetValue("IrqNumber", 10, RegistryValueKind.DWord);
                parms_key.SetValue("SysIntr", base_sys_intr + slot_port, RegistryValueKind.DWord);
                UInt32 io_address = (UInt32)(0x1000 * (slot_port + 1) + 16);
                parms_key.SetValue("IoAddress", io_address, RegistryValueKind.DWord);
                parms_key.SetValue("XmitBuffer", 32, RegistryValueKind.DWord);
                parms_key.SetValue("RecvBuffer", 32, RegistryValueKind.DWord);
                parms_key.Close();

                // --- build subkey [Linkage]
                RegistryKey linkage_key = temp_key.CreateSubKey("Linkage");
                linkage_key.SetValue("Route", new string[] { "8135" }, RegistryValueKind.MultiString);
                linkage_key.Close();
            }

            temp_key.Close();
            HKLM.Close();
        }

        /// <summary>
        /// Same read-only switching as the 8135 radios, for the LAN2 boxes.
        /// rbnDirAssign_IP2_CheckedChanged sets the same boxes the same way from the other radio.
        /// </summary>
        private void rbnUseDHCP_IP2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnUseDHCP_IP2.Checked == true)
            {
                txtLAN2_IP.ReadOnly = true;
                txtLAN2_Mask.ReadOnly = true;
                txtLAN2_Gateway.ReadOnly = true;
                txtLAN2_DNS.ReadOnly = true;
            }
            else
            {
                txtLAN2_IP.ReadOnly = false;
                txtLAN2_Mask.ReadOnly = false;
                txtLAN2_Gateway.ReadOnly = false;
                txtLAN2_DNS.ReadOnly = false;
            }
        }
        private void rbnDirAssign_IP2_CheckedChanged(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Same checks and registry writes as btn8135Set_Click, but under Comm\LAN2 and with no
        /// driver keys rebuilt afterwards. With neither radio checked, nothing is written.
        /// </summary>
        private void btnLAN2Set_Click(object sender, EventArgs e)
        {
            if (rbnDirAssign_IP2.Checked == true)
            {
                if (ipAddressPattern.IsMatch(txtLAN2_IP.Text))
                {
                    // EnableDHCP is written as 0 only when the IP passes, and a rejected mask
                    // after it does not undo that.
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\" + "Parms\\TcpIp\\EnableDHCP", 0);
                    Match Mc = ipAddressPattern.Match(txtLAN2_IP.Text);
                    txtLAN2_IP.Text = Mc.ToString();
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\IpAddress", txtLAN2_IP.Text, txtLAN2_IP.Text.Length);
                }
                else
                {
                    DialogResult result = MessageBox.Show("IP input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Retry)
                    {
                        txtLAN2_IP.Text = "";
                        txtLAN2_IP.Focus();
                    }
                    else if (result == DialogResult.Cancel)
                        tabControl.Focus();
                }
                if (ipAddressPattern.IsMatch(txtLAN2_Mask.Text))
                {
                    Match Mc = ipAddressPattern.Match(txtLAN2_Mask.Text);
                    txtLAN2_Mask.Text = Mc.ToString();
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\Subnetmask", txtLAN2_Mask.Text, txtLAN2_Mask.Text.Length);
                }
                else
                {
                    DialogResult result = MessageBox.Show("Mask input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Retry)
                    {
                        txtLAN2_Mask.Text = "";
                        txtLAN2_Mask.Focus();
                    }
                    else if (result == DialogResult.Cancel)
                        tabControl.Focus();
                }
                if (ipAddressPattern.IsMatch(txtLAN2_Gateway.Text))
                {
                    Match Mc = ipAddressPattern.Match(txtLAN2_Gateway.Text);
                    txtLAN2_Gateway.Text = Mc.ToString();
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DefaultGateway", txtLAN2_Gateway.Text, txtLAN2_Gateway.Text.Length);
                }
                else
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DefaultGateway", "", 20);
                }
                if (ipAddressPattern.IsMatch(txtLAN2_DNS.Text))
                {
                    Match Mc = ipAddressPattern.Match(txtLAN2_DNS.Text);
                    txtLAN2_DNS.Text = Mc.ToString();
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DNS", txtLAN2_DNS.Text, txtLAN2_DNS.Text.Length);
                }
                else
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DNS", "", 20);
                }
            }
            else if (rbnUseDHCP_IP2.Checked == true)
            {
                WinPacNet.WinPAC.pac_RegDeleteValue("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\" + "Parms\\TcpIp");
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\" + "Parms\\TcpIp\\EnableDHCP", 1);
            }
        }
        private void rbnDirAssign_IP_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnDirAssign_IP.Checked == true)
            {
                txt8135_IP.ReadOnly = false;
                txt8135_Mask.ReadOnly = false;
                txt8135_Gateway.ReadOnly = false;
                txt8135_DNS.ReadOnly = false;
            }
            else
            {
                txt8135_IP.ReadOnly = true;
                txt8135_Mask.ReadOnly = true;
                txt8135_Gateway.ReadOnly = true;
                txt8135_DNS.ReadOnly = true;
            }
        }
        /// <summary>
        /// Main LAN boxes are read-only while DHCP is chosen.
        /// radioButtonDHCPDisable_CheckedChanged_1 reaches the same state from the other radio's
        /// side.
        /// </summary>
        private void radioButtonDHCPEnable_CheckedChanged(object sender, EventArgs e)
        {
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
        private void radioButtonDHCPDisable_CheckedChanged_1(object sender, EventArgs e)
        {
            if (radioButtonDHCPDisable.Checked == false)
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
# endregion "WinPacDemo"
    }
}
