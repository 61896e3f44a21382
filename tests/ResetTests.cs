/*
 * Invokes the uninstaller's non-public static Main by reflection on a freshly prepared device and
 * expects the reboot control code in the device log.
 */
using System.Reflection;
using Xunit;

// 003_UninstallUSBRalrelia: the program's start resets the device through coredll.dll.
public class ResetTests
{
    [Fact]
    public void MainAsksTheKernelToRebootWithTheHalRebootCode()
    {
        Device.Prepare();
        Assembly.Load("UninstallUSBRalrelia").GetType("Uninstall_USB_Ralrelia.Program")
            .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        Assert.Contains("IOCTL_HAL_REBOOT 0x0101003C", Device.Log);
    }
}
