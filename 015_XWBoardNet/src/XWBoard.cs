/*
 * Exposes the native XWBoardSDK.dll to .NET as static extern methods declared with P/Invoke. The
 * methods fall into five groups: SDK version, GPIO pins, an I2C EEPROM, LEDs and XW board I/O. No
 * managed logic runs here, so each call goes straight into the DLL, which the runtime loads on
 * first use. Results come back as return values, through ref parameters the native side writes, or
 * in caller-allocated arrays.
 */
using System;
using System.Runtime.InteropServices;

namespace XWBoardNet
{
    /// <summary>
    /// Holds no state and every member is static, so callers never need an instance.
    /// </summary>
    public class XWBoard
    {
        /// <summary>
        /// The array is passed as a pointer to its first element with no length, so the caller must
        /// allocate it large enough for what the native side writes.
        /// </summary>
        [DllImport("XWBoardSDK.dll")] 
        public static extern void pac_GetXWBOARDSDKVersion(System.Byte[] sdk_version);

        //General Purpose
        [DllImport("XWBoardSDK.dll")]
        public static extern int Get_GPIO_Pin_Status(int pin);

        [DllImport("XWBoardSDK.dll")]
        public static extern void Set_GPIO_Pin_Status(int pin, int value);

        [DllImport("XWBoardSDK.dll")]
        public static extern void setGPIOInput(int pin);

        [DllImport("XWBoardSDK.dll")]
        public static extern void setGPIOOutput(int pin, int value);

        [DllImport("XWBoardSDK.dll")]
        public static extern void setGPIOAltFunc(int pin, int af, int mode);

        [DllImport("XWBoardSDK.dll")]
        public static extern void setGPIO11_ClockOut(int enable);
        
        /// <summary>
        /// dwFrequency is declared uint, while the other arguments are plain ints.
        /// </summary>
        [DllImport("XWBoardSDK.dll")]
        public static extern void setGPIO_PWM(int pin, uint dwFrequency, int Duty, int Enable);

        //I2C Bus
        [DllImport("XWBoardSDK.dll")]
        public static extern int XEE_Init(int clk_pin, int sda_pin, int wp_pin, int need_pullhigh);

        [DllImport("XWBoardSDK.dll")]
        public static extern int XEE_InitByName(int Xboard);

        [DllImport("XWBoardSDK.dll")]
        public static extern void XEE_WriteEnable();

        [DllImport("XWBoardSDK.dll")]
        public static extern void XEE_WriteProtect();

        /// <summary>
        /// A returned int carries the result directly, with no ref parameter involved.
        /// </summary>
        [DllImport("XWBoardSDK.dll")]
        public static extern int XEE_RandomRead(int Block, int Addr);

        [DllImport("XWBoardSDK.dll")]
        public static extern int XEE_ReadNext(int Block);

        /// <summary>
        /// Native code fills the first <paramref name="no"/> bytes of databuf in place; it must hold at
        /// least that many.
        /// </summary>
        [DllImport("XWBoardSDK.dll")]
        public static extern int XEE_MultiRead(int StartBlock, int StartAddr, int no, byte[] databuf);

        [DllImport("XWBoardSDK.dll")]
        public static extern int XEE_RandomWrite(int Block, int Addr, int Data);

        /// <summary>
        /// The first <paramref name="no"/> bytes of Data are written.
        /// </summary>
        [DllImport("XWBoardSDK.dll")]
        public static extern int XEE_MultiWrite(int Block, int Addr, int no, byte[] Data);

        //LED
        [DllImport("XWBoardSDK.dll")]
        public static extern void pac_EnableLed(int Ln, bool bFlag);

        [DllImport("XWBoardSDK.dll")]
        public static extern void pac_ToggleLED(int Ln);

        // XW Board
        [DllImport("XWBoardSDK.dll")]
        public static extern int XWB_Init(int iXWID);

        /// <summary>
        /// The bool results here use default marshaling as a 4-byte Win32 BOOL, where any nonzero
        /// native value becomes true.
        /// </summary>
        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_WriteDO(int iTotalChannel, UInt32 lDO_Value);

        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_WriteDOBit(int iTotalChannel, int iChannel, int iBitValue);

        /// <summary>
        /// A ref UInt32 is passed as a pointer, so the value the native code stores there is
        /// visible to the caller after the call returns.
        /// </summary>
        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_ReadDO(int iTotalChannel, ref UInt32 lDO_Value);

        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_ReadDI(int iTotalChannel, ref UInt32 lDI_Value);

        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_ReadDILatch(int iTotalChannel, int iLatchType, ref UInt32 lDI_Latch_Value);

        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_ClearDILatch();

        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_ReadDICNT(int iTotalChannel, int iChannel, ref UInt32 lCounter_Value);

        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_ClearDICNT(int iTotalChannel, int iChannel);

        /// <summary>
        /// iOverflow is returned through the same ref pattern as the counters, but as an int.
        /// </summary>
        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_ReadDICNTOverflow(int iTotalChannel, int iChannel, ref int iOverflow);

        /// <summary>
        /// fValue is passed by value here, unlike XWB_ReadAO below, which takes the same name by
        /// ref.
        /// </summary>
        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_WriteAO(int iTotalChannel, int iChannel, float fValue);

        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_ReadAO(int iTotalChannel, int iChannel, ref float fValue);

        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_ReadAI(int iTotalChannel, int iChannel, ref float fValue);

        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_ReadAIHex(int iTotalChannel, int iChannel, ref int iValue);

        /// <summary>
        /// No channel count or array length is passed, so the caller must size fValue for every
        /// value the native side writes.
        /// </summary>
        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_ReadAIAll(float[] fValue);

        /// <summary>
        /// Works like XWB_ReadAIAll but fills ints, so it has the same sizing rule.
        /// </summary>
        [DllImport("XWBoardSDK.dll")]
        public static extern bool XWB_ReadAIAllHex(int[] iValue);

    }

    
}
