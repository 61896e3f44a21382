// Stand-in for the device's OS programs that the code starts (\windows\services.exe, iesample.exe,
// RegView.exe, UpdateTool.exe, Export_System_Information.exe): copied under each name, it only
// records its name and arguments (printed and appended to device.log in the device state folder).
using System;
using System.IO;
using System.Reflection;

static class OsProgram
{
    static void Main(string[] args)
    {
        string line = Path.GetFileName(Assembly.GetEntryAssembly().Location) + " " + string.Join(" ", args);
        Console.WriteLine(line);
        File.AppendAllText(Path.Combine(Environment.GetEnvironmentVariable("DEVICE_STATE") ?? ".", "device.log"), line + "\n");
    }
}
