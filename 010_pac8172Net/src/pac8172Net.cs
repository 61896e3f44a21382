using System;
using System.Runtime.InteropServices;

namespace pac8172Net
{
    public class pac8172Net
    {
        /// <summary>
        /// Nested private class keeps the raw P/Invoke entry points out of the public surface.
        /// pac8172.dll is only located on the first call, so a missing DLL throws
        /// DllNotFoundException there, not at startup.
        /// </summary>
        private class LANNOTRA
        {
            // ICPDAS函数声明
            // 参数2:Port 1~8
            // 参数3:0x18 Dry, 0x08 Wet
            [DllImport("pac8172.dll")]
            public static extern ushort pac8172_ReadDI(Byte Slot, Byte Port, Byte wSA);

            [DllImport("pac8172.dll")]
            public static extern void pac8172_WriteDO(Byte Slot, Byte Port, Byte wRA, UInt16 Data);

            /// <summary>
            /// Slot is int here but Byte in ReadDI and WriteDO; each declared width must match the
            /// native export, so keep them as they are.
            /// </summary>
            [DllImport("pac8172.dll")]
            public static extern Byte pac8172_ReadNodeStatus(int slot, Byte Port);

            [DllImport("pac8172.dll")]
            public static extern void pac8172_ResetDO(int slot, Byte Port);
        }

        /// <summary>
        /// 读取DI
        /// </summary>
        /// <param name="Port">端口，从1到8</param>
        /// <param name="wSA">0x18 Dry, 0x08 Wet</param>

        public static ushort ReadDI(Byte Slot, Byte Port, Byte wSA)
        {
            // There is no range check, so a Port outside 1 to 8 or any other wSA value goes
            // straight to the driver.
            return LANNOTRA.pac8172_ReadDI(Slot, Port, wSA);
        }


        /// <summary>
        /// 设置DO
        /// </summary>
        /// <param name="Port">端口，从1到8</param>
        /// <param name="wRA"> 0x18 Dry, 0x08 Wet</param>
        // <param name="Data">位域，0为关，1是开</param>
        public static void WriteDO(Byte Slot, byte Port, byte wRA, UInt16 Data)
        {
           // Data carries one bit per output, so 0x0005 sets bits 0 and 2 on and all others off.
           LANNOTRA. pac8172_WriteDO(Slot, Port, wRA, Data);
        }
        /// <summary>
        /// 读节点状态
        /// </summary>
        // <param name = "Port" > 端口，从1到8</param>
        // <returns> 状态是：NORMAL，CONFIG，DATABASE_INCOMPLETE，UNINIT，EXDO_ADDR，EXDO_TIMEOUT，EXDO_NOT_SUPPORT，EXDO_HALT </returns>
        public static byte ReadNodeStatus(int Slot,Byte Port)
        {
            return LANNOTRA.pac8172_ReadNodeStatus(Slot, Port);
        }

        /// <summary>
        /// 复位
        /// </summary>
        // <param name = "Port" > 端口，从1到8</param>
        public static void ResetDO(int Slot, Byte Port)
        {
            LANNOTRA.pac8172_ResetDO(Slot, Port);
        }
    }
}
