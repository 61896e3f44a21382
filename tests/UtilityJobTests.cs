/*
 * Exercises each tab page and menu command of the utility form on a prepared device, checking the
 * effect in the registry, the device log and the controls. Helpers wrap the repeated moves: Reg
 * reads a value under HKEY_LOCAL_MACHINE or null, Click, Check and Type drive controls by name,
 * and Choose answers a file dialog. Tests that go through a page call Select first, so the page's
 * loader fills its controls before they are changed. Where a test changes a value that another
 * test reads on Load, it puts the seeded value back in a finally block. Device.Log.Length taken
 * before a job lets an assertion look only at entries that job appended.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using WINPAC_270_Utility;
using Xunit;

// 014 WINPAC utility: the jobs of each tab and menu through the form, read back from the
// registry, the device's record and the controls.
public partial class UtilityTests
{
    /// <summary>
    /// Returns null both for a missing key and a missing value, so an assertion can expect null
    /// after the form deleted either.
    /// </summary>
    static object Reg(string key, string name)
    {
        using (RegistryKey k = Registry.LocalMachine.OpenSubKey(key)) return k == null ? null : k.GetValue(name);
    }

    static void Click(WINPACUtilityForm320 f, string button) { Forms.Get<Button>(f, button).PerformClick(); }

    /// <summary>
    /// Radio buttons and check boxes share this helper; any other control type makes the cast
    /// throw.
    /// </summary>
    static void Check(WINPACUtilityForm320 f, string box, bool on = true)
    {
        object c = Forms.Get<object>(f, box);
        if (c is RadioButton r) r.Checked = on; else ((CheckBox)c).Checked = on;
    }

    // Types the texts into the boxes named (space-separated), in order.
    static void Type(WINPACUtilityForm320 f, string boxes, params string[] texts)
    {
        // Boxes are paired with texts by position; fewer texts than names makes the loop throw.
        string[] names = boxes.Split(' ');
        for (int i = 0; i < names.Length; i++) Forms.Get<TextBox>(f, names[i]).Text = texts[i];
    }

    // Answers a file dialog as a user does: the file's name typed in, then Open.
    static Action<Form> Choose(string file)
    {
        // Reaches the dialog object the form holds in its private owner field, then the private
        // name box and Open button of FileDialog by reflection, and types the path before pressing
        // Open.
        return dialog => {
            object d = Forms.Get<object>(dialog, "owner");
            Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d);
            ((ComboBox)field("fileNameComboBox")).Text = file;
            ((Button)field("openSaveButton")).PerformClick();
        };
    }

    [Fact]
    public void TheBatteriesShowTheirLevelOnTheSystemPage()
    {
        using (WINPACUtilityForm320 f = Open())
        {
            // Visiting the IP page first makes the move to the system page a real change of
            // selection, so that page's loader runs even if it was the page already shown.
            Select(f, "tabIP");
            Select(f, "tabSaveReg");
            Assert.True(Forms.Get<System.Windows.Forms.Timer>(f, "timerBattery1").Enabled);
            // Both battery boxes read "OK" once the loader has started the battery timer.
            Assert.Equal(new[] { "OK", "OK" }, new[] { Text(f, "txtbBattery1"), Text(f, "txtbBattery2") });
        }
    }

    [Fact]
    public void DisplaySetStoresResolutionDepthAndRate()
    {
        using (WINPACUtilityForm320 f = Open())
            try
            {
                // Indices 3, 2 and 3 pick 1024 × 768, 8 bits per pixel and 75 Hz, which Set stores
                // as the four DWords read back below.
                Forms.Get<ComboBox>(f, "cmb_Resolution").SelectedIndex = 3;
                Forms.Get<ComboBox>(f, "cmb_Bpp").SelectedIndex = 2;
                Forms.Get<ComboBox>(f, "cmb_Fre").SelectedIndex = 3;
                Click(f, "btn_Dis_Setting");
                Assert.Equal(new object[] { 1024, 768, 8, 75 }, new[] { "CxScreen", "CyScreen", "Bpp", "Freq" }.Select(n => Reg(@"Drivers\Display\MQ200", n)));
            }
            finally { Registry.LocalMachine.OpenSubKey(@"Drivers\Display\MQ200", true).SetValue("CxScreen", 640); }  // the seed's, which Load is tested with
    }

    [Fact]
    public void ShellOptionsAreWrittenAtOnceAndAnEmptyDesktopSetsAutoInitAside()
    {
        // An empty AutoInit.bat in place lets the test see it moved aside and brought back.
        string bat = Path.Combine(Device.State, "System_Disk", "LANNOTRA", "System", "AutoInit.bat");
        File.WriteAllText(bat, "");
        // Starting from 0 makes checking the empty-desktop box a change the handler has to act on.
        Registry.LocalMachine.CreateSubKey("LANNOTRA").SetValue("emptydesktop", 0);
        using (WINPACUtilityForm320 f = Open())
        {
            Check(f, "checkBoxAutoHide");
            Check(f, "checkBoxOnTop", false);
            Check(f, "checkBoxemptydesktop");
            // The three boxes write at once, no Set needed: AutoHide 1, OnTop 0, emptydesktop 1,
            // and the desktop entry for My Device removed.
            Assert.Equal(new object[] { 1, 0, 1, null }, new[] { Reg(@"SOFTWARE\Microsoft\Shell\AutoHide", "Default"), Reg(@"SOFTWARE\Microsoft\Shell\OnTop", "Default"),
                Reg("LANNOTRA", "emptydesktop"), Reg(@"Explorer\Desktop", "{000214A0-0000-0000-C000-000000000046}") });
            // With an empty desktop the batch file is renamed to AutoInitBackUp.bat, leaving no
            // AutoInit.bat.
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(bat), "AutoInitBackUp.bat")) && !File.Exists(bat));
            // Unchecking restores the batch file and writes the My Device desktop entry back.
            Check(f, "checkBoxemptydesktop", false);
            Assert.True(File.Exists(bat));
            Assert.Equal("My Device", Reg(@"Explorer\Desktop", "{000214A0-0000-0000-C000-000000000046}"));
        }
    }

    [Fact]
    public void AutorunFromSdPointsLaunch100AtTheUtilitysAutorun()
    {
        using (WINPACUtilityForm320 f = Open())
        {
            Check(f, "cbxAutorunUSB", false);
            Check(f, "cbxAutorunSD");
            // Setting Checked in code raises CheckedChanged but not Click, so the click handler is
            // called by name to apply both boxes.
            Forms.Call(f, "cbxAutorun_Click");
            // USB off and SD on give USBdevice 2 and SDCard 1, and Launch100 then points at the
            // utility's autorun program.
            Assert.Equal(new object[] { 2, 1, @"\System_Disk\Tools\WinPAC_Utility\autorun_arm.exe" },
                new[] { Reg(@"LANNOTRA\AutoRunCE", "USBdevice"), Reg(@"LANNOTRA\AutoRunCE", "SDCard"), Reg("init", "Launch100") });
        }
    }

    [Fact]
    public void HttpRootSetStoresTheFolder()
    {
        using (WINPACUtilityForm320 f = Open())
            try
            {
                Type(f, "textBoxHTTP", @"\System_Disk\www");
                Click(f, "buttonHTTP");
                // The folder is stored as the Default value of the HTTP server's root virtual
                // directory.
                Assert.Equal(@"\System_Disk\www", Reg(@"Comm\HTTPD\VROOTS\/", "Default"));
            }
            finally { Registry.LocalMachine.CreateSubKey(@"Comm\HTTPD\VROOTS\/").SetValue("Default", @"\windows\www\wwwsub"); }  // the seed's
    }

    [Fact]
    public void RegistryViewerAndReleaseNotesStartTheirPrograms()
    {
        string dir = Environment.CurrentDirectory;
        using (WINPACUtilityForm320 f = Open())
            try
            {
                Environment.CurrentDirectory = Path.Combine(Device.State, "windows");  // where the start script runs it
                // Forms.Run is empty when the viewer started without an error message.
                Assert.Empty(Forms.Run(() => Forms.Call(f, "buttonViewReg_Click")));
                Assert.True(Forms.Logged("RegView.exe"));  // one at a time: two programs appending to the record at once can lose a line
                Assert.Empty(Forms.Run(() => Forms.Call(f, "menuItemReleaseNotes_Click")));
            // Mono drops the backslashes of the argument (see README).
                Assert.True(Forms.Logged("iesample.exe System_DiskToolsWinPAC_UtilityReleaseNotes.htm"));
            }
            finally { Environment.CurrentDirectory = dir; }
    }

    [Fact]
    public void Lan1StaticRefusesAWrongAddressAndDhcpDropsTheStaticDns()
    {
        const string key = @"Comm\LAN1\Parms\TcpIp";
        using (WINPACUtilityForm320 f = Open())
        {
            Select(f, "tabIP");
            Check(f, "radioButtonDHCPDisable");
            // A valid static set: address, mask, gateway and DNS, applied with no message.
            Type(f, "textBoxIP textBoxMask textBoxGate textBoxDNS", "192.168.255.7", "255.255.0.0", "192.168.0.254", "192.168.0.53");
            Assert.Empty(Forms.Run(() => Click(f, "buttonIPset")));
            // Only three parts and a first part over 255, so the check refuses it.
            Type(f, "textBoxIP", "300.1.2");
            Assert.Equal(new[] { "IP input invalid!" }, Forms.Run(() => Click(f, "buttonIPset")));
            // The refused address left the registry as the valid set wrote it: DHCP 0 and the
            // first address.
            Assert.Equal(new object[] { 0, "192.168.255.7", "192.168.0.254", "192.168.0.53" }, new[] { "EnableDHCP", "IpAddress", "DefaultGateway", "DNS" }.Select(n => Reg(key, n)));
            Check(f, "radioButtonDHCPEnable");
            Click(f, "buttonIPset");
            // Switching to DHCP writes EnableDHCP 1 and deletes the static DNS value rather than
            // leaving it behind.
            Assert.Equal(new object[] { 1, null }, new[] { Reg(key, "EnableDHCP"), Reg(key, "DNS") });
        }
    }

    [Fact]
    public void Lan2IsSetStaticOrDhcpAndShowsTheLeaseInDhcp()
    {
        const string key = @"Comm\LAN2\Parms\TcpIp";
        using (WINPACUtilityForm320 f = Open())
        {
            Select(f, "tabIP");
            // Index 1 of the inner tab control is the LAN2 page.
            Forms.Get<TabControl>(f, "tabControl_LAN").SelectedIndex = 1;
            Check(f, "rbnDirAssign_IP2");
            Type(f, "txtLAN2_IP", "10.0.0");
            // Take(1) keeps the assertion to the first box in case the refusal is followed by
            // further messages.
            Assert.Equal(new[] { "IP input invalid!" }, Forms.Run(() => Click(f, "btnLAN2Set")).Take(1));
            Assert.Equal(1, Reg(key, "EnableDHCP"));  // a refused address leaves DHCP on
            Type(f, "txtLAN2_IP txtLAN2_Mask txtLAN2_Gateway txtLAN2_DNS", "10.0.0.30", "255.255.255.0", "10.0.0.254", "8.8.8.8");
            Assert.Empty(Forms.Run(() => Click(f, "btnLAN2Set")));
            Assert.Equal(new object[] { 0, "10.0.0.30", "10.0.0.254", "8.8.8.8" }, new[] { "EnableDHCP", "IpAddress", "DefaultGateway", "DNS" }.Select(n => Reg(key, n)));
            Check(f, "rbnUseDHCP_IP2");
            Click(f, "btnLAN2Set");
            Assert.Equal(new object[] { 1, null }, new[] { Reg(key, "EnableDHCP"), Reg(key, "DNS") });
            // Leaving and coming back runs the IP page's loader again, which now reads LAN2 as
            // DHCP.
            Select(f, "tabSaveReg");
            Select(f, "tabIP");
            Assert.True(Forms.Get<RadioButton>(f, "rbnUseDHCP_IP2").Checked);
            // In DHCP mode the boxes show the lease values found in the registry, not the static
            // ones just typed.
            Assert.Equal(new[] { "10.0.0.20", "10.0.0.1" }, new[] { Text(f, "txtLAN2_IP"), Text(f, "txtLAN2_Gateway") });  // the seeded lease
        }
    }

    [Fact]
    public void I8135IsEnabledSetAndDisabledOnAnEightSlotUnit()
    {
        const string key = @"Comm\8135\Parms\TcpIp";
        // A flag of 0 starts the 8135 module disabled, so checking the box below is a change.
        Registry.LocalMachine.CreateSubKey("LANNOTRA").SetValue("8135", 0);
        using (WINPACUtilityForm320 f = Open())
        {
            // Select returns the message boxes the IP loader showed; none are expected on this
            // unit.
            Assert.Empty(Select(f, "tabIP"));
            Assert.Equal("8135", Text(f, "txt8135S1"));
            Check(f, "chk8135Enable");
            TabControl lan = Forms.Get<TabControl>(f, "tabControl_LAN");
            // Enabling the module adds its page as the third tab of the LAN tab control.
            Assert.Equal(3, lan.TabCount);
            lan.SelectedIndex = 2;
            Check(f, "rbnDirAssign_IP");
            Type(f, "txt8135_IP txt8135_Mask txt8135_Gateway txt8135_DNS", "192.168.1.50", "255.255.255.0", "192.168.1.1", "192.168.1.2");
            ComboBox slots = Forms.Get<ComboBox>(f, "cmb8135Slot");
            slots.Items.Clear();  // as Load leaves it with no 8135 found
            Assert.Empty(Forms.Run(() => Click(f, "btn8135Set")));
            // With no slot to pick, the address is still written but no IoAddress is set for the
            // module.
            Assert.Equal(new object[] { "192.168.1.50", null }, new[] { Reg(key, "IpAddress"), Reg(@"Comm\8135\Parms", "IoAddress") });
            slots.Items.Add(1);
            slots.SelectedIndex = 0;
            Assert.Empty(Forms.Run(() => Click(f, "btn8135Set")));
            // With slot 1 selected, Set writes the enabled flag 1, IoAddress 0x2010 and SysIntr 39
            // along with the address and DNS.
            Assert.Equal(new object[] { 1, 0x2010, 39, "192.168.1.50", "192.168.1.2" }, new[] { Reg("LANNOTRA", "8135"), Reg(@"Comm\8135\Parms", "IoAddress"),
                Reg(@"Comm\8135\Parms", "SysIntr"), Reg(key, "IpAddress"), Reg(key, "DNS") });
            Check(f, "rbnUseDHCP_IP");
            Click(f, "btn8135Set");
            // As with LAN1, DHCP deletes the static DNS value.
            Assert.Equal(new object[] { 1, null }, new[] { Reg(key, "EnableDHCP"), Reg(key, "DNS") });
            // The lease the module's DHCP client then stores shows on the next visit.
            Registry.LocalMachine.CreateSubKey(key).SetValue("DhcpIpAddress", "192.168.1.60");
            Registry.LocalMachine.CreateSubKey(key).SetValue("DhcpDefaultGateway", "192.168.1.254");
            Select(f, "tabSaveReg");
            Select(f, "tabIP");
            // On the next visit the label names the slot and the boxes show the lease stored
            // above.
            Assert.Equal(new[] { "Slot1", "192.168.1.60", "192.168.1.254" }, new[] { Forms.Get<Label>(f, "lbl8135inSlot").Text, Text(f, "txt8135_IP"), Text(f, "txt8135_Gateway") });
            Check(f, "chk8135Enable", false);
            // Disabling drops the module's tab again, back to the two LAN pages.
            Assert.Equal(2, lan.TabCount);
            Assert.Equal(0, Reg("LANNOTRA", "8135"));
            // Disabling also resets the flag to 0 and deletes the module's whole registry tree.
            Assert.Null(Registry.LocalMachine.OpenSubKey(@"Comm\8135"));
        }
    }

    [Fact]
    public void FtpServerSettingsAreWrittenAtOnceAndTheDirectoryOnSet()
    {
        using (WINPACUtilityForm320 f = Open())
        {
            Select(f, "tabPageFTP");
            Check(f, "radioButtonFTPDisable");
            Check(f, "radioButtonAllow");
            Check(f, "radioButtonAllowUpload");
            Type(f, "textBoxFTP", @"\Temp\ftp");
            Click(f, "btnFTP");
            // The three radio buttons write their values when checked; the directory is stored
            // only when btnFTP is clicked.
            Assert.Equal(new object[] { 0, 1, 1, @"\Temp\ftp" }, new[] { "IsEnabled", "AllowAnonymous", "AllowAnonymousUpload", "DefaultDir" }.Select(n => Reg(@"Comm\FTPD", n)));
        }
    }

    [Fact]
    public void FtpAccountsStopAtFiveAndADeletedOneLeavesTheUserManagerAndTheStore()
    {
        // Deleting the stored account file makes the account list start empty.
        File.Delete(Path.Combine(Device.State, "eeprom.bin"));
        using (WINPACUtilityForm320 f = Open())
        {
            Select(f, "tabPageFTP");
            Forms.Get<TabControl>(f, "tabControl_subFTP").SelectedIndex = 1;
            List<string> shown = new List<string>();
            foreach (string user in new[] { "u1", "u2", "u3", "u4", "u5", "u6" })
            {
                Type(f, "txtFTPUsername txtFTPPassword", user, user + "-pw");
                // Each add's message boxes are collected; all six adds run even past the limit.
                shown.AddRange(Forms.Run(() => Click(f, "btnFTPLogin_Add")));
            }
            // Only the sixth add shows a message: the limit warning. The first five add silently.
            Assert.Equal(new[] { "The maximum number of FTP accounts you can create is 5.\nThe account over than 5th one will be unavailable." }, shown);
            ListView list = Forms.Get<ListView>(f, "listViewFTP");
            // Both Focused and Selected are set so the delete handler finds the row, here the
            // third account u3, whichever property it reads.
            list.Items[2].Focused = list.Items[2].Selected = true;
            Click(f, "btnFTPLogin_Del");
            // Deleting an account also removes it from the device's user manager, as the log entry
            // shows.
            Assert.Contains("USRMGR_DelUser u3\n", Device.Log);
            // The last account took the freed slot, and its row the freed row.
            Assert.Equal(new[] { "u1", "u2", "u5", "u4" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            ListViewItem u4 = list.Items.Cast<ListViewItem>().Single(i => i.Text == "u4");
            // u4 is now the last row, so deleting it needs no move of another account.
            u4.Focused = u4.Selected = true;
            Click(f, "btnFTPLogin_Del");
            Assert.Contains("USRMGR_DelUser u4\n", Device.Log);
            // Set stores the remaining accounts so the reopened form can read them.
            Forms.Run(() => Click(f, "btnFTPLoginSet"));
        }
        using (WINPACUtilityForm320 f = Open())
        {
            Select(f, "tabPageFTP");
            Forms.Get<TabControl>(f, "tabControl_subFTP").SelectedIndex = 1;
            // Trailing NULs from the fixed-size stored names are trimmed, and the names are sorted
            // because only the set of survivors is checked here.
            Assert.Equal(new[] { "u1", "u2", "u5" }, Forms.Get<ListView>(f, "listViewFTP").Items.Cast<ListViewItem>().Select(i => i.Text.TrimEnd('\0')).OrderBy(n => n));
        }
    }

    [Fact]
    public void AutoExecuteProgramsAreSavedToLaunch81To90()
    {
        using (WINPACUtilityForm320 f = Open())
        {
            Select(f, "tabAutoExe");
            // Box n maps to Launch80+n: box 1 to Launch81, box 2 to Launch82, box 10 to Launch90.
            Type(f, "textBoxPro1 textBoxPro2 textBoxPro10", "", @"\System_Disk\Program\Second.exe", @"\System_Disk\Program\Tenth.exe");
            Click(f, "buttonSaveSet");
            // An empty first box still writes an empty Launch81 but no Depend81; a filled box gets
            // a Depend value of bytes 70, 0.
            Assert.Equal(new object[] { "", @"\System_Disk\Program\Second.exe", @"\System_Disk\Program\Tenth.exe", null, new byte[] { 70, 0 } },
                new[] { Reg("init", "Launch81"), Reg("init", "Launch82"), Reg("init", "Launch90"), Reg("init", "Depend81"), Reg("init", "Depend82") });
        }
    }

    [Fact]
    public void ComMappingSaveRebuildsThePortDriversWhichTheScanShows()
    {
        using (WINPACUtilityForm320 f = Open())
        {
            Registry.LocalMachine.CreateSubKey(@"Drivers\BuiltOut\Slot5P1").Close();  // a port of a slot with no multi-serial module
            Select(f, "tabSlotSerial");
            Check(f, "checkCOM");
            // Save shows no message when the port drivers rebuild without error.
            Assert.Empty(Forms.Run(() => Click(f, "btn_ComSaveReg")));
            // The old port driver is unloaded before its registry entry is rewritten.
            Assert.Contains("DeactivateDevice 0x1201\n", Device.Log);
            // Slot 0's fourth port becomes COM9 served by COM8114.dll.
            Assert.Equal(new object[] { "COM", 9, "COM8114.dll" }, new[] { "Prefix", "Index", "Dll" }.Select(n => Reg(@"Drivers\BuiltOut\Slot0P4", n)));
            // Ports under slots that hold no multi-serial module are deleted.
            Assert.Null(Registry.LocalMachine.OpenSubKey(@"Drivers\BuiltOut\Slot5P1"));
            Click(f, "btnSlotScan");
            TreeView tree = Forms.Get<TreeView>(f, "treeView1");
            TreeNode slot0 = tree.Nodes.Cast<TreeNode>().Single();
            // The scan lists slot 0 with its four ports COM6 to COM9.
            Assert.Equal(new[] { "Slot0", "COM6", "COM7", "COM8", "COM9" }, new[] { slot0 }.Concat(slot0.Nodes.Cast<TreeNode>()).Select(n => n.Text));
            // No slot is flagged as mismatched against the saved mapping.
            Assert.DoesNotContain(true, f.PMismatch_Flash);
            Assert.Equal(2, tree.ImageIndex);  // the ports' drivers are loaded
        }
    }

    [Fact]
    public void SramSplitIsSetInPages()
    {
        using (WINPACUtilityForm320 f = Open())
        {
            Select(f, "tabConfigSet");
            Forms.Get<TrackBar>(f, "trackBar1").Value = 3000;
            // 3000 pages of 4 KB give 12000 KB of storage; the program share is the rest, 32768 −
            // 12000 = 20768 KB.
            Assert.Equal(new[] { "12000KB", "20768KB" }, new[] { Forms.Get<Label>(f, "labelAllocStor").Text, Forms.Get<Label>(f, "labelAllocPro").Text });
            Click(f, "buttonSaveSRAMSize");
            // The library receives the page count, 3000, not the kilobytes shown.
            Assert.EndsWith("_pac_alter_mermory_storage 3000\n", Device.Log);
        }
    }

    [Fact]
    public void BackwardCompatibleComIndexMovesTheBuiltInPorts()
    {
        using (WINPACUtilityForm320 f = Open())
        {
            Select(f, "tabPageBKCP");
            Check(f, "radioButtonBKCPOLD");
            Click(f, "buttonBKCP");
            // The old numbering gives Serial2 index 1, Serial index 2 and SerialBP2 index 5, and
            // records the mode as 1.
            Assert.Equal(new object[] { 1, 2, 5, 1 }, new[] { Reg(@"Drivers\BuiltIn\Serial2", "Index"), Reg(@"Drivers\BuiltIn\Serial", "Index"),
                Reg(@"Drivers\BuiltIn\SerialBP2", "Index"), Reg("LANNOTRA", "BackwardCompatible") });
        }
    }

    [Fact]
    public void FunctionKeysStoreTheirProgramsAndAnF6ProgramTurnsTheBacklightKeyOff()
    {
        const string keys = @"HARDWARE\DEVICEMAP\KEYBD\", backlight = @"Drivers\BuiltIN\Backlight";
        using (WINPACUtilityForm320 f = Open())
        {
            Select(f, "tabKey");
            Type(f, "txtF2_APPath", @"\System_Disk\Program\F2.exe");
            Check(f, "chkF2_APPath");
            Check(f, "chkF6_APPath", false);
            Check(f, "chkF6Backlight");
            // Checking the backlight box writes ActiveKeyF6 1 at once, before any Set.
            Assert.Equal(1, Reg(backlight, "ActiveKeyF6"));
            Check(f, "chkF6_APPath");
            // Once F6 runs a program, the backlight box is disabled so F6 cannot do both.
            Assert.False(Forms.Get<CheckBox>(f, "chkF6Backlight").Enabled);
            Click(f, "btnKeySet");
            // Set stores F2's path and CallAP 1 for F2 and F6, and turns ActiveKeyF6 back to 0.
            Assert.Equal(new object[] { @"\System_Disk\Program\F2.exe", 1, 1, 0 },
                new[] { Reg(keys + "F2", "AP Path"), Reg(keys + "F2", "CallAP"), Reg(keys + "F6", "CallAP"), Reg(backlight, "ActiveKeyF6") });
        }
    }

    [Fact]
    public void RebootWithoutSavingRebootsAndExitClosesTheForm()
    {
        // A hot-plug key exists before the reboot so the test can see it removed.
        Registry.LocalMachine.CreateSubKey(@"LANNOTRA\HotPlug").Close();
        using (WINPACUtilityForm320 f = Open())
        {
            int logged = Device.Log.Length;
            Yes(() => Forms.Call(f, "menuWithoutSave_Click"));
            // Without saving, the only entry after the snapshot is the reboot, with no registry
            // save before it.
            Assert.Equal("pac_Reboot\n", Device.Log.Substring(logged));
            Assert.Null(Registry.LocalMachine.OpenSubKey(@"LANNOTRA\HotPlug"));
            Forms.Call(f, "menuExit_Click");
            // Exit disposes the form, not only hides it.
            Assert.True(f.IsDisposed);
        }
    }

    [Fact]
    public void RestoreDefaultsAndResetSystemToDefault()
    {
        using (WINPACUtilityForm320 f = Open())
        {
            int logged = Device.Log.Length;
            // Yes confirms the restore; the assertion then checks defaults across FTP, both LANs,
            // the shell, the launch entries and the COM numbering.
            Yes(() => Forms.Call(f, "menuReDefaultSetting_Click_1"));
            // The cleared launch entry " " reads back "" from Mono's registry files.
            Assert.Equal(new object[] { @"\Temp", 0, "", 1, 1, 0, 0 }, new[] { Reg(@"Comm\FTPD", "DefaultDir"), Reg(@"Comm\FTPD", "IsEnabled"), ((string)Reg("init", "Launch81")).Trim(),
                Reg(@"Comm\LAN1\Parms\TcpIp", "EnableDHCP"), Reg(@"Comm\LAN2\Parms\TcpIp", "EnableDHCP"), Reg(@"SOFTWARE\Microsoft\Shell\OnTop", "Default"), Reg("LANNOTRA", "BackwardCompatible") });
            Forms.Call(f, "menuItemIntrDefault_Click");
            // Resetting the system sets the memory split back to 2048 pages before the reset call.
            Assert.Equal("_pac_alter_mermory_storage 2048\npac_ResetSystemToDefault\n", Device.Log.Substring(logged));
        }
    }

    [Fact]
    public void RegistryImportStoreAndDumpPassTheirFilesToTheLibrary()
    {
        // Both files exist so the dialogs can pick them by name.
        string reg = Path.Combine(Device.State, "backup.reg"), das = Path.Combine(Device.State, "backup.das");
        File.WriteAllText(reg, "REGEDIT4\n");
        File.WriteAllText(das, "");
        using (WINPACUtilityForm320 f = Open())
        {
            int logged = Device.Log.Length;
            // Import passes the chosen .reg file and shows no message.
            Assert.Empty(Forms.Run(() => Forms.Call(f, "menuItem1_Click"), Choose(reg)));
            // Store asks whether to reboot after writing the chosen file to flash.
            Assert.Equal(new[] { "Would you like to reboot the device for bring the registry into effect ?" }, Forms.Run(() => Forms.Call(f, "menuItemStoreReg_Click"), Choose(das)));
            Assert.Equal(new[] { "Dump the Registry OK!" }, Forms.Run(() => Forms.Call(f, "menuItemDumpReg_Click")));
            // The three calls reach the library in this order, with the chosen paths and a 0
            // argument for store and dump.
            Assert.Equal("_import_reg " + reg + "\n_store_reg_to_flash " + das + " 0\n_dump_reg_to_file 0\n", Device.Log.Substring(logged));
        }
    }
}
