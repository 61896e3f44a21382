/*
 * Edits a time-synchronisation service's settings under HKLM\Services\TIMESVC. On load it reads up
 * to three server names and the refresh interval. Checking the box validates the interval and
 * writes both back. Intervals are shown in minutes but stored in milliseconds. Editing the server
 * text, changing the selection or typing in the interval box unchecks the box, so changes reach
 * the registry only when it is checked again. bOnlySetOrder stops the checkbox handler's own combo
 * edits from unchecking it.
 */
using System;
using Microsoft.Win32;

namespace Diag {
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Slot (0 to 2) of the combo list that receives the typed server text when the box is
        /// checked; it follows the user's selection.
        /// </summary>
        private int ServerNameIndex = 0;
        /// <summary>
        /// True only while the checkbox handler rewrites the combo list, so the combo change
        /// handlers leave the box checked.
        /// </summary>
        private bool bOnlySetOrder = false;

        public Form1() {
            InitializeComponent();
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            try {
                String[] svr = new String[3];
        	    svr[0] = svr[1] = svr[2] = "";
            
            	Text += " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

                // If the key or the value is missing or is not a multi-string, the null access or
                // failed cast throws and the catch below reports it.
                RegistryKey regkey = Registry.LocalMachine.OpenSubKey(@"Services\TIMESVC", true);
                Object value = regkey.GetValue("server");
                regkey.Close();
                int nSvrCount = 0;
                // Only the first three values fill the three slots; fewer leave the rest empty.
                foreach(string svrString in (String[])value) {
                    if (nSvrCount == svr.Length) break;
                    svr[nSvrCount] = svrString;
                    nSvrCount++;
                }
                cmBServerName.Items.Add(svr[0]);
                cmBServerName.Items.Add(svr[1]);
                cmBServerName.Items.Add(svr[2]);
                // This raises SelectedValueChanged, which unchecks the box and sets
                // ServerNameIndex to 0, so the checkbox state is set only afterwards.
                cmBServerName.SelectedIndex = 0;

                // Integer division truncates: a refresh of 600000 ms shows 10, and 90000 ms shows
                // 1.
                txtAutoupdateFrequency.Text = (GetReg(@"HKEY_LOCAL_MACHINE\Services\TIMESVC\refresh") / 60 / 1000).ToString();

                // 300000 ms is the same 5-minute floor that the checkbox handler enforces.
                if (GetReg(@"HKEY_LOCAL_MACHINE\Services\TIMESVC\refresh") >= 300000 && GetReg(@"HKEY_LOCAL_MACHINE\Services\TIMESVC\recoveryrefresh") >= 300000) {
                    labmessage.Text = "Auto update running";
                    // Checking runs the checkbox handler, which writes the shown minutes back;
                    // 330000 ms shows 5 and is stored again as 300000.
                    ckBAutoupdate.Checked = true;
                } else {
                    ckBAutoupdate.Checked = false;
                    labmessage.ForeColor = System.Drawing.Color.Red;
                    labmessage.Text = "Auto update stopped";
                }

                if (ckBAutoupdate.Checked == false) {
                    SyncTime.Enabled = false;
                }
            } catch (System.Exception) {
                System.Windows.Forms.MessageBox.Show("The OS do not support the 'Automatically synchronize with an internet time server'.\nPlease update the OS");
            }
        }

        private string GetReg(string KeyName, int Length)
        {
            string buf = new string(' ', 256);
            WinPacNet.WinPAC.pac_RegGetString(KeyName, buf, (uint)Length * 4);
            return buf;
        }

        /// <summary>
        /// KeyName is a full path whose last segment is the value name, as in the TIMESVC\refresh
        /// calls.
        /// </summary>
        private uint GetReg(string KeyName)
        {
            return WinPacNet.WinPAC.pac_RegGetDWORD(KeyName);
        }

        private void SetReg(string KeyName, string assignStr, int Length)
        {
            WinPacNet.WinPAC.pac_RegSetString(KeyName, assignStr, (uint)Length * 4);
        }

        private void SetReg(string KeyName, uint Val)
        {
            WinPacNet.WinPAC.pac_RegSetDWORD(KeyName, Val);
        }

        private void SyncTime_Click(object sender, System.EventArgs e)
        {
            // Asks services.exe to resync now; the returned Process, if any, is disposed at once.
            System.Diagnostics.Process.Start("\\windows\\services.exe", "refresh NTP0:")?.Dispose();
        }

        private void ckBAutoupdate_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (ckBAutoupdate.Checked == true) {
                try {
                    if (Int32.Parse(txtAutoupdateFrequency.Text) < 5) {
                        System.Windows.Forms.MessageBox.Show("The system time update refresh can not small than 5 minute.", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        // Unchecking re-enters this handler through CheckedChanged, whose else
                        // branch stores the one-minute refresh and shows the stopped state.
                        ckBAutoupdate.Checked = false;
                    } else {
                        bOnlySetOrder = true;
                        // Minutes become milliseconds: 10 is stored as 10 * 60 * 1000 = 600000.
                        SetReg(@"HKEY_LOCAL_MACHINE\Services\TIMESVC\refresh", UInt32.Parse(txtAutoupdateFrequency.Text) * 60 * 1000);

                        String[] svr = new String[3];
                        // Puts the typed text into the chosen slot before all three slots are
                        // read, then reselects that slot.
                        cmBServerName.Items[ServerNameIndex] = cmBServerName.Text;
                        svr[0] = cmBServerName.Items[0].ToString();
                        svr[1] = cmBServerName.Items[1].ToString();
                        svr[2] = cmBServerName.Items[2].ToString();
                        cmBServerName.SelectedIndex = ServerNameIndex;

                        RegistryKey regkey = Registry.LocalMachine.OpenSubKey(@"Services\TIMESVC", true);
                        regkey.SetValue("server", svr, RegistryValueKind.MultiString);
                        regkey.Close();

                        SyncTime.Enabled = true;

                        labmessage.ForeColor = System.Drawing.Color.Black;
                        labmessage.Text = "Auto update running";

                        bOnlySetOrder = false;
                    }
                } catch (System.Exception excpt) {
                    // Reached for non-numeric text or a registry failure. The flag is reset so
                    // later edits uncheck again, and unchecking stores the one-minute refresh.
                    bOnlySetOrder = false;
                    System.Windows.Forms.MessageBox.Show(excpt.Message);
                    ckBAutoupdate.Checked = false;
                }
            } else {
                // 60000 ms is below the 300000 threshold read on load, so a reopened form shows
                // auto update stopped.
                SetReg(@"HKEY_LOCAL_MACHINE\Services\TIMESVC\refresh", 60000);
                SyncTime.Enabled = false;
                labmessage.ForeColor = System.Drawing.Color.Red;
                labmessage.Text = "Auto update stopped";
            }
        }

        /// <summary>
        /// Empty; it is also attached to the combo's SelectedIndexChanged, so that event does
        /// nothing here.
        /// </summary>
        private void label6_ParentChanged(object sender, System.EventArgs e)
        {

        }

        private void cmBServerName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ServerNameIndex = cmBServerName.SelectedIndex;
            System.Console.WriteLine(ServerNameIndex.ToString());
        }

        private void txtAutoupdateFrequency_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Any key press withdraws the setting, so a new interval is saved only by checking the
            // box again.
            ckBAutoupdate.Checked = false;
        }

        private void cmBServerName_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (bOnlySetOrder == false) {
                ckBAutoupdate.Checked = false;
                ServerNameIndex = cmBServerName.SelectedIndex;
            }
        }

        private void cmBServerName_TextChanged(object sender, System.EventArgs e)
        {
            if (bOnlySetOrder == false)
                ckBAutoupdate.Checked = false;
        }

        private void labmessage_ParentChanged(object sender, System.EventArgs e)
        {

        }
    }
}
