/*
 * These tests check the Internet Time configuration form against the device registry. Each test
 * seeds the Services\TIMESVC key, shows a new Form1 through Forms.Run so that Load runs, then sets
 * controls or fires handlers by reflection and checks the controls and the values written back to
 * the key. Forms.Run closes every message box the form opens and returns its text, so a test can
 * assert on warnings as plain strings. The key holds intervals in milliseconds and the form shows
 * them in minutes, with five minutes (300000 ms) as the limit.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// 005_Diag "Internet Time" (Configuration.exe): Form1 as Program creates it, on the device registry.
public class ConfigurationTests
{
    /// <summary>
    /// Seeded as a multi-string value in this order; the combo box items and the rewritten list are
    /// compared against it entry by entry.
    /// </summary>
    static readonly string[] Servers = { "time.windows.com", "time.nist.gov", "pool.ntp.org" };

    /// <summary>
    /// The registry stores the interval as a DWord, so the boxed value unboxes straight to int.
    /// </summary>
    static int Refresh() { return (int)Registry.LocalMachine.OpenSubKey(@"Services\TIMESVC").GetValue("refresh"); }

    // TIMESVC with the seed's servers and the given intervals (ms), then the form shown (Load runs).
    static Diag.Form1 Open(int refresh, int recovery)
    {
        // This must come first: touching Device runs its static constructor, which builds the
        // state folder and sets MONO_REGISTRY_PATH before CreateSubKey opens the registry.
        Device.Prepare();
        // The using block disposes the key before the form is created, so Load reads values that
        // are already written.
        using (RegistryKey k = Registry.LocalMachine.CreateSubKey(@"Services\TIMESVC"))
        {
            k.SetValue("server", Servers, RegistryValueKind.MultiString);
            k.SetValue("refresh", refresh, RegistryValueKind.DWord);
            k.SetValue("recoveryrefresh", recovery, RegistryValueKind.DWord);
        }
        Diag.Form1 f = new Diag.Form1();
        // Show raises Load inside Run; an empty list means Load opened no message box.
        Assert.Empty(Forms.Run(f.Show));
        return f;
    }

    [Fact]
    public void LoadShowsTheServersTheMinutesAndRunning()
    {
        using (Diag.Form1 f = Open(600000, 1800000))
        {
            Assert.Equal(Servers, Forms.Get<ComboBox>(f, "cmBServerName").Items.Cast<string>());
            // 600000 ms divided by 60000 ms per minute gives 10 minutes.
            Assert.Equal("10", Forms.Get<TextBox>(f, "txtAutoupdateFrequency").Text);
            Assert.Equal("Auto update running", Forms.Get<Label>(f, "labmessage").Text);
            Assert.True(Forms.Get<CheckBox>(f, "ckBAutoupdate").Checked);
            Assert.True(Forms.Get<Button>(f, "SyncTime").Enabled);
        }
    }

    [Fact]
    public void LoadShowsStoppedWhenOneIntervalIsBelowFiveMinutes()
    {
        // 300000 is exactly five minutes and 299999 is one millisecond short, so the limit is
        // inclusive and one short interval is enough to show stopped.
        using (Diag.Form1 f = Open(300000, 299999))
        {
            Assert.Equal("Auto update stopped", Forms.Get<Label>(f, "labmessage").Text);
            Assert.False(Forms.Get<CheckBox>(f, "ckBAutoupdate").Checked);
            Assert.False(Forms.Get<Button>(f, "SyncTime").Enabled);
        }
    }

    [Fact]
    public void CheckingWithFiveMinutesOrMoreSavesTheIntervalAndTheServers()
    {
        // A refresh of 60000 (one minute) makes Load show stopped, so checking the box below is a
        // real change of state.
        using (Diag.Form1 f = Open(60000, 1800000))
        {
            Forms.Get<TextBox>(f, "txtAutoupdateFrequency").Text = "7";
            // The typed name replaces only the first server; the second and third keep their
            // seeded values.
            Forms.Get<ComboBox>(f, "cmBServerName").Text = "time.google.com";
            // Setting CheckState raises the form's check handler inside Run, so any warning box
            // would appear in the returned list.
            Assert.Empty(Forms.Run(() => Forms.Get<CheckBox>(f, "ckBAutoupdate").CheckState = CheckState.Checked));
            // 7 minutes times 60000 ms gives 420000.
            Assert.Equal(420000, Refresh());
            Assert.Equal(new[] { "time.google.com", Servers[1], Servers[2] }, (string[])Registry.LocalMachine.OpenSubKey(@"Services\TIMESVC").GetValue("server"));
            Assert.True(Forms.Get<Button>(f, "SyncTime").Enabled);
            Assert.Equal("Auto update running", Forms.Get<Label>(f, "labmessage").Text);
        }
    }

    [Fact]
    public void CheckingWithLessThanFiveMinutesOrNoNumberWarnsAndUnchecks()
    {
        // Stopped by the short recovery interval, refresh still 5 minutes: the unchecking writes 60000.
        using (Diag.Form1 f = Open(300000, 60000))
        {
            TextBox minutes = Forms.Get<TextBox>(f, "txtAutoupdateFrequency");
            CheckBox box = Forms.Get<CheckBox>(f, "ckBAutoupdate");
            minutes.Text = "4";
            // 4 minutes is below the limit, so exactly one box with this text is shown and the box
            // is unchecked again.
            Assert.Equal(new[] { "The system time update refresh can not small than 5 minute." }, Forms.Run(() => box.CheckState = CheckState.Checked));
            Assert.False(box.Checked);
            Assert.Equal(60000, Refresh());
            Assert.Equal("Auto update stopped", Forms.Get<Label>(f, "labmessage").Text);
            // Text that is not a number gives a different single message whose text contains
            // "format", and the refresh stays at the 60000 written before.
            minutes.Text = "five";
            Assert.Contains("format", Assert.Single(Forms.Run(() => box.CheckState = CheckState.Checked)));
            Assert.False(box.Checked);
            Assert.Equal(60000, Refresh());
        }
    }

    [Fact]
    public void AKeyInTheMinutesBoxSwitchesAutoUpdateOffWritingOneMinute()
    {
        using (Diag.Form1 f = Open(2400000, 1800000))
        {
            // The handler is invoked directly with a digit key; a 40-minute refresh (2400000)
            // still becomes 60000 and the form switches to stopped.
            Forms.Call(f, "txtAutoupdateFrequency_KeyDown", new KeyEventArgs(Keys.D5));
            Assert.False(Forms.Get<CheckBox>(f, "ckBAutoupdate").Checked);
            Assert.Equal(60000, Refresh());
            Assert.Equal("Auto update stopped", Forms.Get<Label>(f, "labmessage").Text);
            Assert.False(Forms.Get<Button>(f, "SyncTime").Enabled);
        }
    }

    [Fact]
    public void UpdateNowAsksTheServicesHostToRefreshTheTimeService()
    {
        using (Diag.Form1 f = Open(600000, 1800000))
        {
            // The click only works because the button is enabled, which Load does when both
            // intervals are at least five minutes.
            Forms.Get<Button>(f, "SyncTime").PerformClick();
            // Logged polls device.log up to 100 times at 100 ms intervals, so the service refresh
            // has about ten seconds to appear.
            Assert.True(Forms.Logged("services.exe refresh NTP0:"));
        }
    }

    [Fact]
    public void WithoutTheTimeServiceKeyLoadSaysTheOsDoesNotSupportIt()
    {
        Device.Prepare();
        // Passing false makes the delete silent when the key is already absent; the form is then
        // shown without any seeding, and Load opens exactly one box.
        Registry.LocalMachine.DeleteSubKeyTree(@"Services\TIMESVC", false);
        using (Diag.Form1 f = new Diag.Form1())
            Assert.StartsWith("The OS do not support", Assert.Single(Forms.Run(f.Show)));
    }
}
