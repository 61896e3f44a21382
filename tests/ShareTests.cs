/*
 * Drives the SMB share settings form against the device registry. Open seeds the SMB server key
 * with one share and a device name, shows the form so its Load reads them, and hands back the
 * messages Load raised. Each test then edits controls or clicks buttons through Forms.Run, which
 * collects the message boxes shown, and reads the outcome back from the registry, the device
 * record or the controls. Tests that need another starting state open once to seed, then change
 * the registry before creating a second form.
 */
extern alias Share;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using Form1 = Share::Diag.Form1;

// 011_Diag "Share files system setting" (Share_file_system_setting.exe): Form1 as Program creates it,
// on the device registry and file system.
public class ShareTests
{
    /// <summary>
    /// CreateSubKey opens the key writable and creates it if absent, so callers can set values even
    /// after a test deleted the whole tree.
    /// </summary>
    static RegistryKey Smb { get { return Registry.LocalMachine.CreateSubKey(@"Services\SMBServer"); } }

    // The seed's SMB server (adapter LAN1, no authentication, one share "disk" on \System_Disk) and
    // device name, then the form shown (Load runs); returns the messages Load showed.
    static Form1 Open(out string[] shown)
    {
        Device.Prepare();
        Registry.LocalMachine.CreateSubKey("Ident").SetValue("Name", "WinPAC");
        Smb.SetValue("AdapterList", "LAN1");
        // The false argument keeps this from throwing when no Shares key exists yet; clearing it
        // first leaves "disk" as the only share Load can find.
        Smb.DeleteSubKeyTree("Shares", false);
        using (RegistryKey shares = Smb.CreateSubKey("Shares"))
        using (RegistryKey disk = shares.CreateSubKey("disk"))
        {
            // A DWord 0 here is what Load turns into an unchecked ckbNotAllowAnyUser, as the first
            // assertions of the Load test expect.
            shares.SetValue("UseAuthentication", 0, RegistryValueKind.DWord);
            disk.SetValue("Path", @"\System_Disk");
            disk.SetValue("Type", 0, RegistryValueKind.DWord);
            disk.SetValue("UserList", "admin;");
        }
        Form1 f = new Form1();
        // Forms.Run returns the texts of the message boxes shown while Show and Load ran; an empty
        // list means Load found everything it needed.
        shown = Forms.Run(f.Show).ToArray();
        return f;
    }

    /// <summary>
    /// Looks the text box up by its control name, so a renamed control makes the lookup fail rather
    /// than the assertion.
    /// </summary>
    static string Text(Form1 f, string box) { return Forms.Get<TextBox>(f, box).Text; }

    [Fact]
    public void LoadShowsTheNameTheAdapterTheAuthenticationAndTheFirstShare()
    {
        string[] shown;
        using (Form1 f = Open(out shown))
        {
            // No message means Load read the adapter, the authentication flag and the share
            // without falling into its error path.
            Assert.Empty(shown);
            Assert.Equal("WinPAC", Text(f, "txtDeviceName"));
            Assert.Equal("LAN1", Forms.Get<ComboBox>(f, "cmbChoseOutputLan").Text);
            Assert.False(Forms.Get<CheckBox>(f, "ckbNotAllowAnyUser").Checked);
            Assert.Equal("disk", Text(f, "txtShareFolderName"));
            Assert.Equal(@"\System_Disk", Text(f, "txtShareFolder"));
        }
        // Changing the registry and showing a new form checks that Load reads these values on each
        // start: LAN2 and authentication 1 must appear as the combo text and a checked box.
        Smb.SetValue("AdapterList", "LAN2");
        Smb.CreateSubKey("Shares").SetValue("UseAuthentication", 1, RegistryValueKind.DWord);
        using (Form1 f = new Form1())
        {
            Forms.Run(f.Show);
            Assert.Equal("LAN2", Forms.Get<ComboBox>(f, "cmbChoseOutputLan").Text);
            Assert.True(Forms.Get<CheckBox>(f, "ckbNotAllowAnyUser").Checked);
        }
    }

    [Fact]
    public void BrowsingPicksADeviceFolderAndANameWithoutSpaces()
    {
        string[] shown;
        // Creates a folder whose name holds a space on the device's system disk, so the browser
        // has a child to select and the form must derive a share name from it.
        Directory.CreateDirectory(Path.Combine(Device.State, "System_Disk", "My Data"));
        using (Form1 f = Open(out shown))
        {
            string[] top = null;
            // The second argument answers the folder browser while it is open: it records the
            // top-level names, walks down to System_Disk then My Data, and confirms with btOk.
            Forms.Run(Forms.Get<Button>(f, "butSharefolder").PerformClick, browser =>
            {
                TreeView tree = Forms.Get<TreeView>(browser, "tvFolders");
                TreeNode root = tree.Nodes[0];
                // The root node's text followed by the names of its children, so the assertions
                // can check both the root label and a sibling folder such as windows.
                top = new[] { root.Text }.Concat(root.Nodes.Cast<TreeNode>().Select(n => n.Text)).ToArray();
                tree.SelectedNode = root.Nodes.Cast<TreeNode>().First(n => n.Text == "System_Disk");
                tree.SelectedNode = tree.SelectedNode.Nodes.Cast<TreeNode>().First(n => n.Text == "My Data");
                Forms.Get<Button>(browser, "btOk").PerformClick();
            });
            Assert.Equal("My Device", top[0]);
            Assert.Contains("windows", top);
            Assert.Equal(@"\System_Disk\My Data", Text(f, "txtShareFolder"));
            // The share name is the last folder name with its space removed: "My Data" becomes
            // "MyData", while the path keeps the space.
            Assert.Equal("MyData", Text(f, "txtShareFolderName"));
        }
    }

    [Fact]
    public void SettingReplacesTheShareWritesTheSettingsRefreshesSmbAndCloses()
    {
        string[] shown;
        using (Form1 f = Open(out shown))
        {
            Forms.Get<TextBox>(f, "txtDeviceName").Text = "PAC-7";
            Forms.Get<TextBox>(f, "txtShareFolder").Text = @"\windows";
            Forms.Get<TextBox>(f, "txtShareFolderName").Text = "win";
            // Index 1 is the second adapter; the assertion on AdapterList below expects it to be
            // stored as "LAN2".
            Forms.Get<ComboBox>(f, "cmbChoseOutputLan").SelectedIndex = 1;
            Forms.Get<CheckBox>(f, "ckbNotAllowAnyUser").Checked = true;
            // Turning authentication on raises the note about the admin password before the
            // confirmation, so both texts come back in this order.
            Assert.Equal(new[] { "The password of the ID 'admin' is the same as FTP.", "Set OK" },
                Forms.Run(Forms.Get<Button>(f, "butSetting").PerformClick));
            // After a successful Set the form must be gone, either disposed or hidden.
            Assert.True(f.IsDisposed || !f.Visible);
        }
        RegistryKey shares = Smb.OpenSubKey("Shares");
        // Only the new share remains: Set replaced the seeded "disk" key instead of adding beside
        // it.
        Assert.Equal(new[] { "win" }, shares.GetSubKeyNames());
        RegistryKey win = shares.OpenSubKey("win");
        // The path comes from the text box while Type 0 and the user list "admin;" carry over from
        // the seeded share.
        Assert.Equal(new object[] { @"\windows", 0, "admin;" }, new[] { win.GetValue("Path"), win.GetValue("Type"), win.GetValue("UserList") });
        Assert.Equal("LAN2", Smb.GetValue("AdapterList"));
        Assert.Equal(1, shares.GetValue("UseAuthentication"));
        Assert.Equal("PAC-7", Registry.LocalMachine.OpenSubKey("Ident").GetValue("Name"));
        // The form asks the services program to refresh SMB so the new share takes effect without
        // a reboot.
        Assert.True(Forms.Logged("services.exe refresh SMB0:"));
    }

    [Fact]
    public void AFirstShareIsAddedOnceItHasAName()
    {
        string[] shown;
        Open(out shown).Dispose();
        // Opening once seeds the Shares key; deleting only "disk" leaves that key present but with
        // no share under it, which differs from the missing key tested last.
        Smb.CreateSubKey("Shares").DeleteSubKeyTree("disk");
        using (Form1 f = new Form1())
        {
            Assert.Empty(Forms.Run(f.Show));
            // The root path gives an empty name when browsed, so the name box stays empty here.
            Forms.Get<TextBox>(f, "txtShareFolder").Text = @"\";  // the root, whose browsed name is empty
            Assert.Equal(new[] { "Please enter the share folder name on network" }, Forms.Run(Forms.Get<Button>(f, "butSetting").PerformClick));
            // The refused Set wrote nothing, so no Path value appears at the Shares level either.
            Assert.Null(Smb.OpenSubKey("Shares").GetValue("Path"));
            Forms.Get<TextBox>(f, "txtShareFolderName").Text = "root";
            // Last is used because the authentication note may come before the confirmation,
            // depending on the checkbox state Load set.
            Assert.Equal("Set OK", Forms.Run(Forms.Get<Button>(f, "butSetting").PerformClick).Last());
        }
        Assert.Equal(new[] { "root" }, Smb.OpenSubKey("Shares").GetSubKeyNames());
        Assert.Equal(@"\", Smb.OpenSubKey(@"Shares\root").GetValue("Path"));
    }

    [Fact]
    public void HelpSavesTheNamePrintsTheStepsAndListsTheServices()
    {
        string[] shown;
        StringWriter printed = new StringWriter();
        TextWriter console = Console.Out;
        using (Form1 f = Open(out shown))
        {
            Forms.Get<TextBox>(f, "txtDeviceName").Text = "PAC-9";
            Console.SetOut(printed);
            // Console output is captured only around the click and restored in finally, so a
            // failing click does not leave later tests writing to the capture.
            try { Forms.Get<Button>(f, "butHelp").PerformClick(); } finally { Console.SetOut(console); }
        }
        Assert.Equal("PAC-9", Registry.LocalMachine.OpenSubKey("Ident").GetValue("Name"));
        Assert.Contains("Step 2: Save the registry and reboot the device.", printed.ToString());
        // Besides saving the device name and printing the steps, Help lists the running services
        // through services.exe.
        Assert.True(Forms.Logged("services.exe list"));
    }

    [Fact]
    public void WithoutSharesLoadSaysTheOsDoesNotSupportSmb()
    {
        string[] shown;
        Open(out shown).Dispose();
        // Removing the whole Shares key, not just its subkeys, is what makes Load report that SMB
        // is unsupported.
        Smb.DeleteSubKeyTree("Shares");
        // The second form is shown after the key is gone; that single message must be all Load
        // shows.
        using (Form1 f = new Form1())
            Assert.Equal(new[] { "The OS dose not support SMB service" }, Forms.Run(f.Show));
    }
}
