using System;
using System.Diagnostics;
using System.IO;

// The device state the tests run on: the same steps as the start script (stubs/device-state),
// on a temporary folder, with the environment the start script sets.
public static class Device
{
    public static readonly string Top = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
    public static readonly string State = Path.Combine(Path.GetTempPath(), "device-" + Process.GetCurrentProcess().Id);

    static Device()
    {
        Process p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Top, "stubs/device-state") + "\" \"" + State + "\"") { UseShellExecute = false });
        p.WaitForExit();
        Environment.SetEnvironmentVariable("DEVICE_STATE", State);
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(State, "registry"));
    }

    // Call before the registry or the device state is first touched.
    public static void Prepare() { }

    public static string Log
    {
        get { string f = Path.Combine(State, "device.log"); return File.Exists(f) ? File.ReadAllText(f) : ""; }
    }
}
