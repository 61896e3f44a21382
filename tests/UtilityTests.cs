/*
 * Sets up the utility form on a freshly prepared device and checks what it loads and the commands
 * that need extra handling. Open runs Device.Prepare, then shows the form and collects the
 * messages Load raised; the overload without out drops them. Yes answers message boxes from a
 * timer while a job runs and waits until only the utility form is left open, and Select changes
 * the top tab so the page's loader runs. Text cuts box texts at the first NUL so padded device
 * strings compare as plain text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using WINPAC_270_Utility;
using Xunit;

// 014 WINPAC utility: WINPACUtilityForm320 as Program creates it, on the seeded stand-in device.
public partial class UtilityTests
{
    // The form shown (Load runs); the message boxes Load showed are returned.
    static WINPACUtilityForm320 Open(out List<string> shown)
    {
        // Each Open starts from the prepared device state, so a test sees only what it changed
        // after Prepare.
        Device.Prepare();
        WINPACUtilityForm320 f = new WINPACUtilityForm320();
        shown = Forms.Run(f.Show);
        return f;
    }

    static WINPACUtilityForm320 Open()
    {
        List<string> shown;
        return Open(out shown);
    }

    // Runs the job answering each message box with Yes (also those of other threads) until only the
    // utility is open and at least the given number of boxes was answered; their texts are returned.
    static List<string> Yes(Action job, int boxes = 0)
    {
        // The timer ticks on the UI thread every 200 ms; a box still open on the next tick is
        // recorded again, which is why a caller may apply Distinct.
        List<string> shown = new List<string>();
        using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 })
        {
            t.Tick += delegate {
                // Message boxes are found by type name and their text read from a private field,
                // since they are not reachable through the job.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    shown.Add(f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f).ToString());
                    // BeginInvoke sets the result on the box's own thread, which closes it with
                    // Yes.
                    f.BeginInvoke((Action)(() => f.DialogResult = DialogResult.Yes));
                }
            };
            t.Start();
            job();
            // Polls for at most 50 × 100 ms, five seconds, while fewer than the asked boxes were
            // answered or any form other than the utility is open.
            for (int i = 0; i < 50 && (shown.Count < boxes || Application.OpenForms.Cast<Form>().Any(f => !(f is WINPACUtilityForm320))); i++) { Application.DoEvents(); Thread.Sleep(100); }
        }
        return shown;
    }

    // Selects the page (its loader runs); the message boxes it showed are returned.
    static List<string> Select(WINPACUtilityForm320 f, string page)
    {
        TabControl tabs = Forms.Get<TabControl>(f, "tabControl");
        // DoEvents lets the selection handlers run before Forms.Run stops collecting messages.
        return Forms.Run(() => { tabs.SelectedTab = Forms.Get<TabPage>(f, page); Application.DoEvents(); });
    }

    /// <summary>
    /// Only the part before the first NUL is compared, as device strings can carry padding.
    /// </summary>
    static string Text(WINPACUtilityForm320 f, string box) { return Forms.Get<TextBox>(f, box).Text.Split('\0')[0]; }

    [Fact]
    public void LoadShowsTheDeviceWithoutAMessage()
    {
        List<string> shown;
        using (WINPACUtilityForm320 f = Open(out shown))
        {
            Assert.Empty(shown);
            // Model, OS, .NET version, resolution and HTTP root all come from the prepared device
            // and registry.
            Assert.Equal("WP-884x (96MB)", Text(f, "textBoxMtype"));
            Assert.Equal("1.5.0.2 , 2026/01/15 10:00 (stand-in)", Text(f, "textBoxOSVer"));
            Assert.Equal("3.5.7283.00", Text(f, "textBoxDotNet"));
            Assert.Equal("640 * 480", Forms.Get<ComboBox>(f, "cmb_Resolution").Text);
            Assert.Equal(@"\windows\www\wwwsub", Text(f, "textBoxHTTP"));
        }
    }

    [Fact]
    public void SlotNamesComeFromTheModulesOrTheCacheWhichIsRewritten()
    {
        Device.Prepare();
        string ini = Path.Combine(Device.State, "windows", "slotmodule.ini");
        // The cache names slots 0, 3 and 6; slot 0 holds a detectable module, the others do not.
        File.WriteAllText(ini, "[Slot]\nslot0=I-8000\nslot3=I-87024\nslot6=I-87017\n");
        using (WINPACUtilityForm320 f = Open())
        {
            Select(f, "tabSysCon");
            // A module found in the slot wins over the cached name.
            Assert.Equal("I-8114", Text(f, "textBoxS0"));
            Assert.Equal("I-87024", Text(f, "textBoxS3"));
            // A name taken only from the cache is shown in gray.
            Assert.Equal(System.Drawing.Color.Gray, Forms.Get<TextBox>(f, "textBoxS3").ForeColor);
        }
        string[] lines = File.ReadAllLines(ini).Select(l => l.Split('\0')[0]).OrderBy(l => l).ToArray();
        // The file is rewritten with the detected names for slots 0 to 2 while the cached slots 3
        // and 6 stay; lines are cut at NULs and sorted so padding and order do not matter.
        Assert.Equal(new[] { "[Slot]", "slot0=I-8114", "slot1=I-8135", "slot2=I-8050", "slot3=I-87024", "slot6=I-87017" }, lines);
    }

    [Fact]
    public void FtpAccountsAreStoredWithTheirCrcAndReadBackAfterARestart()
    {
        // Deleting the stored account file makes the test start with no accounts.
        File.Delete(Path.Combine(Device.State, "eeprom.bin"));
        using (WINPACUtilityForm320 f = Open())
        {
            Select(f, "tabPageFTP");
            Forms.Get<TabControl>(f, "tabControl_subFTP").SelectedIndex = 1;
            foreach (string user in new[] { "alice", "bob" })
            {
                Forms.Get<TextBox>(f, "txtFTPUsername").Text = user;
                Forms.Get<TextBox>(f, "txtFTPPassword").Text = user + "-pw";
                Forms.Get<Button>(f, "btnFTPLogin_Add").PerformClick();
            }
            // Set reports that the accounts are enabled at once; the two adds before it are not
            // collected here.
            Assert.Equal(new[] { "Login succeeds.The users of FTP have been enabled right now" },
                Forms.Run(Forms.Get<Button>(f, "btnFTPLoginSet").PerformClick));
        }
        // Set registers the accounts with the device's user manager.
        Assert.Contains("USRMGR_AddUser bob", Device.Log);
        using (WINPACUtilityForm320 f = Open())
        {
            Select(f, "tabPageFTP");
            Forms.Get<TabControl>(f, "tabControl_subFTP").SelectedIndex = 1;
            ListView list = Forms.Get<ListView>(f, "listViewFTP");
            // After reopening, the accounts read back in the order they were added.
            Assert.Equal(new[] { "alice", "bob" }, list.Items.Cast<ListViewItem>().Select(i => i.Text.TrimEnd('\0')));
        }
    }

    [Fact]
    public void SaveWritesTheDateAndSavesTheRegistry()
    {
        using (WINPACUtilityForm320 f = Open())
        {
            int logged = Device.Log.Length;
            Assert.Equal(new[] { "Would you like to save the settings ?" }, Yes(() => Forms.Call(f, "menuSave_Click")));
            // Save stamps today's long date into LANNOTRA before saving.
            Assert.Equal(DateTime.Now.ToLongDateString(), Registry.LocalMachine.OpenSubKey("LANNOTRA").GetValue("RegistryUpdate"));
            // The save covers the whole HKEY_LOCAL_MACHINE hive, with nothing else logged.
            Assert.Equal("pac_RegSave HKEY_LOCAL_MACHINE\n", Device.Log.Substring(logged));
        }
    }

    [Fact]
    public void SaveAndRebootSavesThenReboots()
    {
        using (WINPACUtilityForm320 f = Open())
        {
            int logged = Device.Log.Length;
            // The second box comes from a thread of its own: answered here, it is left to no later test.
            Assert.Equal(new[] { "Would you like to save the settings and reboot the device?", "It will take several seconds to save your settings to the registry." },
                Yes(() => Forms.Call(f, "menuSaveAndReboot_Click"), 2).Distinct());
            // The save is logged before the reboot.
            Assert.Equal("pac_RegSave HKEY_LOCAL_MACHINE\npac_Reboot\n", Device.Log.Substring(logged));
        }
    }

    [Fact]
    public void AboutOpensOwnedByTheForm()
    {
        using (WINPACUtilityForm320 f = Open())
        {
            Forms.Call(f, "menuAbout_Click");
            About about = Application.OpenForms.OfType<About>().Single();
            // The about box is owned by the utility form.
            Assert.Same(f, about.Owner);
            Assert.StartsWith("WinPAC Utility\nVersion ", about.Controls.OfType<Label>().Single().Text);
            about.Close();
        }
    }

    [Fact]
    public void ExportSendsTheRootAndSubkey()
    {
        using (WINPACUtilityForm320 f = Open())
        {
            Forms.Call(f, "menuItemExReg_Click");
            ExportRegistry export = Application.OpenForms.OfType<ExportRegistry>().Single();
            Forms.Get<TextBox>(export, "textSubkey").Text = @"Comm\FTPD";
            Assert.Equal(new[] { "Export the Registry OK!" }, Forms.Run(Forms.Get<Button>(export, "buttonExport").PerformClick));
            // 0x80000002 is the predefined handle of HKEY_LOCAL_MACHINE, passed with the typed
            // subkey.
            Assert.Contains(@"_export_reg 0x80000002 Comm\FTPD", Device.Log);
        }
    }

    [Fact]
    public void TheFolderButtonsFillTheirBoxesFromTheBrowser()
    {
        using (WINPACUtilityForm320 f = Open())
        {
            foreach (string[] pair in new[] { new[] { "btnHttpPath_Click", "textBoxHTTP" }, new[] { "btnFtpPath_Click", "textBoxFTP" } })
            {
                Forms.Run(() => Forms.Call(f, pair[0]), browser =>
                {
                    TreeView tree = Forms.Get<TreeView>(browser, "tvFolders");
                    // Picking System_Disk directly under the root and confirming fills the
                    // button's box with that path.
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "System_Disk");
                    Forms.Get<Button>(browser, "btOk").PerformClick();
                });
                Assert.Equal(@"\System_Disk", Text(f, pair[1]));
            }
        }
    }

    [Fact]
    public void TimeAndFileServerSettingsStartTheSiblingPrograms()
    {
        // The form runs hosted here: it is named as the running program, the one beside its siblings.
        string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
        // The form is told its own program path so it can find the sibling programs beside it.
        Environment.SetEnvironmentVariable("DEVICE_PROGRAM", dir + "/WINPAC_270_Utility.exe");
        // MONO_PATH lets the started programs load the assemblies from this directory.
        Environment.SetEnvironmentVariable("MONO_PATH", dir);
        try
        {
            using (WINPACUtilityForm320 f = Open())
            {
                foreach (string[] pair in new[] { new[] { "butConfigureTime_Click_1", "Configuration.exe" }, new[] { "butFileServerSetting_Click", "Share_file_system_setting.exe" } })
                {
                    Forms.Call(f, pair[0]);
                    Process started = null;
                    for (int i = 0; i < 50 && started == null; i++, Thread.Sleep(100))
                        started = Process.GetProcesses().FirstOrDefault(p => CommandLine(p).EndsWith(dir + @"\" + pair[1]));
                    Assert.NotNull(started);
                    // The started program is killed so it does not outlive the test.
                    started.Kill();
                }
            }
        }
        finally
        {
            // Both variables are cleared even when an assertion failed, so later tests start
            // programs normally.
            Environment.SetEnvironmentVariable("DEVICE_PROGRAM", null);
            Environment.SetEnvironmentVariable("MONO_PATH", null);
        }
    }

    static string CommandLine(Process p)
    {
        // The command line is read from /proc with its trailing NULs removed; a process that exits
        // meanwhile gives "", which no EndsWith match accepts.
        try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").TrimEnd('\0'); } catch (IOException) { return ""; }
    }
}
