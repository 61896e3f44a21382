// Stand-in for the maker's managed SDK class WinPacNet.WinPAC (WinPacNet.dll), with only the
// members the project calls. The registry members do the real work on Microsoft.Win32.Registry
// (under Mono kept as files below MONO_REGISTRY_PATH); the device members answer as a plain
// stand-in device: 8 slots, fixed identity values, EEPROM bytes kept in the device state folder.
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace WinPacNet
{
    public static class WinPAC
    {
        // ---- registry: a path is ROOT\key\value; a path ending in '\' names a key ----

        static RegistryKey Root(string path, out string rest)
        {
            int i = path.IndexOf('\\');
            string root = i < 0 ? path : path.Substring(0, i);
            rest = i < 0 ? "" : path.Substring(i + 1);
            if (root.ToUpperInvariant() == "HKEY_LOCAL_MACHINE") return Registry.LocalMachine;
            throw new ArgumentException("unknown registry root: " + path);
        }

        static RegistryKey Open(string path, bool create, out string value)
        {
            string rest;
            RegistryKey root = Root(path, out rest);
            int i = rest.LastIndexOf('\\');
            string key = i < 0 ? "" : rest.Substring(0, i);
            value = rest.Substring(i + 1);
            if (key.Length == 0) return root;
            RegistryKey k = create ? root.CreateSubKey(key) : root.OpenSubKey(key, true);
            // Value names on the device are case-insensitive (Mono's are not): use the stored spelling.
            string v = value;
            if (k != null) value = Array.Find(k.GetValueNames(), n => string.Equals(n, v, StringComparison.OrdinalIgnoreCase)) ?? v;
            return k;
        }

        static RegistryKey OpenKey(string keyPath, bool create)
        {
            string value;
            return Open(keyPath.TrimEnd('\\') + "\\", create, out value);
        }

        static unsafe void Fill(string buffer, string text, uint byteSize)
        {
            int room = Math.Min(buffer.Length, (int)(byteSize / 2));
            if (room <= 0) return;
            int n = Math.Min(text.Length, room - 1);
            fixed (char* p = buffer)
            {
                for (int i = 0; i < n; i++) p[i] = text[i];
                p[n] = '\0';
            }
        }

        public static bool pac_RegGetString(string valuePath, string buffer, uint byteSize)
        {
            string name;
            using (RegistryKey k = Open(valuePath, false, out name))
            {
                object v = k == null ? null : k.GetValue(name);
                if (v == null) return false;
                Fill(buffer, v is string[] ? string.Join("\0", (string[])v) : v.ToString(), byteSize);
                return true;
            }
        }

        public static uint pac_RegGetDWORD(string valuePath)
        {
            string name;
            using (RegistryKey k = Open(valuePath, false, out name))
            {
                object v = k == null ? null : k.GetValue(name);
                return v is int ? unchecked((uint)(int)v) : 0;
            }
        }

        public static bool pac_RegSetString(string valuePath, string value, uint byteSize)
        {
            string name;
            using (RegistryKey k = Open(valuePath, true, out name))
            {
                k.SetValue(name, value, RegistryValueKind.String);
                k.Flush();
            }
            return true;
        }

        public static bool pac_RegSetDWORD(string valuePath, uint value)
        {
            string name;
            using (RegistryKey k = Open(valuePath, true, out name))
            {
                k.SetValue(name, unchecked((int)value), RegistryValueKind.DWord);
                k.Flush();
            }
            return true;
        }

        public static bool pac_RegKeyExist(string path)
        {
            string name;
            using (RegistryKey k = Open(path, false, out name))
            {
                return k != null && (name.Length == 0 || k.GetValue(name) != null);
            }
        }

        public static uint pac_RegCountValue(string keyPath)
        {
            using (RegistryKey k = OpenKey(keyPath, false))
                return k == null ? 0 : (uint)k.ValueCount;
        }

        public static bool pac_RegGetValueByIndex(string keyPath, uint index, string nameBuffer)
        {
            using (RegistryKey k = OpenKey(keyPath, false))
            {
                string[] names = k == null ? new string[0] : k.GetValueNames();
                if (index >= names.Length) return false;
                Fill(nameBuffer, names[index], (uint)nameBuffer.Length * 2);
                return true;
            }
        }

        public static bool pac_RegDeleteValue(string valuePath)
        {
            string name;
            using (RegistryKey k = Open(valuePath, false, out name))
            {
                if (k == null || k.GetValue(name) == null) return false;
                k.DeleteValue(name);
                k.Flush();
                return true;
            }
        }

        public static bool pac_RegDeleteKey(string keyPath)
        {
            string rest;
            RegistryKey root = Root(keyPath.TrimEnd('\\'), out rest);
            if (root.OpenSubKey(rest) == null) return false;
            root.DeleteSubKeyTree(rest);
            return true;
        }

        public static bool pac_RegSave(string root)
        {
            string rest;
            Root(root, out rest).Flush();
            Record("pac_RegSave " + root);
            return true;
        }

        // ---- the device ----

        static string StateFile(string name)
        {
            return Path.Combine(Environment.GetEnvironmentVariable("DEVICE_STATE") ?? ".", name);
        }

        // Prints what the device was asked to do and appends it to device.log in the state folder.
        static void Record(string line)
        {
            Console.WriteLine(line);
            try { File.AppendAllText(StateFile("device.log"), line + "\n"); } catch (IOException) { }
        }

        /// <summary>
        /// Only logs the request in this stub; the device call restarts the controller or restores
        /// its defaults.
        /// </summary>
        public static void pac_Reboot() { Record("pac_Reboot"); }
        public static void pac_ResetSystemToDefault() { Record("pac_ResetSystemToDefault"); }

        /// <summary>
        /// Fixed answers in this stub, whereas the device reports its own slot count, battery, MAC
        /// address, serial number and versions.
        /// </summary>
        public static int pac_GetSlotCount() { return 8; }
        public static int pac_GetBatteryLevel(int batteryNo) { return 1; }
        public static string pac_GetMacAddress(int lan) { return "00:0D:E0:5A:00:0" + lan; }
        public static string pac_GetSerialNumber() { return "STAND-IN-0001"; }
        public static string pac_GetEbootVersion() { return "1.3.2.1"; }
        public static string pac_GetOSVersion() { return "1.5.0.2"; }
        public static string pac_GetWinPacSDKVersion() { return "2.0.1.0"; }
        public static string pac_GetWinPacNetVersion() { return "2.0.1.0"; }
        public static string pac_GetCPUVersion() { return "PXA270 (stand-in)"; }
        public static string pac_GetBackplaneID() { return "1.0.0.0"; }

        /// <summary>
        /// Empty in this stub, so no slot is selected, whereas the device call switches the active
        /// slot.
        /// </summary>
        public static void pac_ChangeSlot(byte slot) { }

        // The slot bus has nothing to answer here, so the port does not open.
        public static IntPtr uart_Open(string connection) { return (IntPtr)(-1); }
        public static bool uart_Close(IntPtr hPort) { return hPort != (IntPtr)(-1); }
        /// <summary>
        /// Sends nothing and leaves result unchanged in this stub, whereas the device sends the
        /// command and returns the reply.
        /// </summary>
        public static bool uart_SendCmd(IntPtr hPort, byte[] cmd, byte[] result) { return false; }

        public static byte[] AnsiString(string s)
        {
            byte[] b = new byte[s.Length + 1];
            Encoding.Default.GetBytes(s, 0, s.Length, b, 0);
            return b;
        }

        public static string WideString(byte[] b)
        {
            int n = Array.IndexOf(b, (byte)0);
            return Encoding.Default.GetString(b, 0, n < 0 ? b.Length : n);
        }

        static bool eepromEnabled;

        public static void pac_EnableEEPROM(bool enable) { eepromEnabled = enable; }

        public static bool pac_WriteMemory(uint address, byte[] data, uint length, int memType)
        {
            // memType is ignored in this stub, so every memory type maps to the same eeprom.bin
            // file in the state folder.
            if (!eepromEnabled) return false;
            using (FileStream f = new FileStream(StateFile("eeprom.bin"), FileMode.OpenOrCreate))
            {
                f.Position = address;
                f.Write(data, 0, (int)length);
            }
            return true;
        }

        public static bool pac_ReadMemory(uint address, byte[] data, uint length, int memType)
        {
            Array.Clear(data, 0, (int)length);
            string file = StateFile("eeprom.bin");
            if (!File.Exists(file)) return true;
            using (FileStream f = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                f.Position = address;
                f.Read(data, 0, (int)length);
            }
            return true;
        }
    }
}
