/*
 * Builds a control code and passes it to the Windows CE KernelIoControl call with no input or
 * output buffers, returning that call's result unchanged.
 */
using System;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;

namespace Uninstall_USB_Ralrelia
{
    internal static class Reset
    {
	
        [DllImport("coredll.dll", EntryPoint="KernelIoControl", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true)] 
        private static extern int KernelIoControl(int dwIoControlCode, IntPtr lpInBuf, int nInBufSize, IntPtr lpOutBuf, int nOutBufSize, ref int lpBytesReturned);
		
        private static int CTL_CODE(int DeviceType, int Func, int Method, int Access)
        {
            // Packs the device type from bit 16 up, access at bit 14, the function from bit 2 and
            // the method in the low bits.
            return (((DeviceType) << 16) | ((Access) << 14) | ((Func) << 2) | (Method));
        }

        public static int ResetPocketPC()
        {
            int lpBytesReturned = 0;
            // 0x101 shifted left by 16 plus 15 shifted left by 2 gives 0x0101003C.
            int _iOCTL_HAL_REBOOT = CTL_CODE(0x101, 15, 0, 0);
            return KernelIoControl(_iOCTL_HAL_REBOOT, System.IntPtr.Zero, 0, System.IntPtr.Zero, 0, ref lpBytesReturned);
        }

    }

}
