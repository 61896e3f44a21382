/*
 * Exposes functions of the native ViewPACSDK.dll to .NET through P/Invoke: backlight level, an
 * LED, and buzzer beep, stop and frequency/duty settings pass straight through. The SDK version
 * text is read into a byte buffer and decoded into a string by a private helper.
 */
using System;
using System.Runtime.InteropServices;

namespace ViewPacNet
{
    public class ViewPac
    {
        // =========================================================
        //  VIEW PAC related API
        // =========================================================
        [DllImport("ViewPACSDK.dll")]
        public static extern void pac_SetBackLight(int level);

        [DllImport("ViewPACSDK.dll")]
        public static extern void pac_SetBackLight_Slope(int level);

        [DllImport("ViewPACSDK.dll")]
        public static extern void pac_EnableVPLed(int Ln, bool Flag);

        [DllImport("ViewPACSDK.dll")]
        public static extern void pac_BuzzerBeep(int BeepCount, long ms);

        [DllImport("ViewPACSDK.dll")]
        public static extern void pac_StopBuzzer();

        [DllImport("ViewPACSDK.dll")]
        public static extern void pac_SetBuzzerFreqDuty(int freq, int duty);

        /// <summary>
        /// The native call writes the current settings back through both references, so callers
        /// pass variables that they read afterwards.
        /// </summary>
        [DllImport("ViewPACSDK.dll")]
        public static extern void pac_GetBuzzerFreqDuty(ref int freq, ref int duty);

        // SDK Version
        public static string pac_GetVIEWSDKVersion()
        {
            // The caller owns this fixed 32-byte buffer; the native call fills it and WideString
            // turns it into text.
            byte[] SDKVersion = new byte[32];
            LANNOTRA._pac_GetVIEWSDKVersion(SDKVersion);
            return WideString(SDKVersion);
        }

        private class LANNOTRA
        {
            /// <summary>
            /// EntryPoint binds the underscored C# name to the exported function, which keeps the
            /// raw byte-array signature out of the public API.
            /// </summary>
            [DllImport("ViewPACSDK.dll", EntryPoint = "pac_GetVIEWSDKVersion")]
            public static extern void _pac_GetVIEWSDKVersion(byte[] SDKVersion);
        };

        private static string WideString(byte[] CharStr)
        {
            System.Text.Encoding EncType = System.Text.Encoding.ASCII;
            // The whole buffer is decoded and the NUL padding after the text dropped. Bytes above
            // 127 come out as '?'.
            char[] CArray = new char[EncType.GetCharCount(CharStr, 0, CharStr.Length)];
            EncType.GetChars(CharStr, 0, CharStr.Length, CArray, 0);
            return new string(CArray).TrimEnd('\0');
        }
    }
}
