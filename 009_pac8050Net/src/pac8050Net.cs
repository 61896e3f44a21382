/*
 * Exposes public static methods that pass their slot and value arguments unchanged to native
 * functions in pac8050.dll, declared in a private nested class, and return the native UInt16
 * results as they come.
 */
using System;
using System.Runtime.InteropServices;

namespace pac8050Net
{
    public class pac8050Net
    {

        class LANNOTRA
        {
            /// <summary>
            /// The runtime loads pac8050.dll on the first call to any of these imports, and that
            /// call throws DllNotFoundException if the library cannot be found.
            /// </summary>
            [DllImport("pac8050.dll")]
            public static extern void pac8050_SetConfig(int slot, UInt16 config);
            [DllImport("pac8050.dll")]
            public static extern UInt16 pac8050_GetConfig(int slot);
            [DllImport("pac8050.dll")]
            public static extern void pac8050_WriteDO(int slot, UInt16 data);
            [DllImport("pac8050.dll")]
            public static extern UInt16 pac8050_ReadDI(int slot);
        }

        /// <summary>
        /// Slot and config reach the native call without any range check here.
        /// </summary>
        public static void SetConfig(int slot, UInt16 config)
        {
            LANNOTRA.pac8050_SetConfig(slot, config);
        }

        public static UInt16 GetConfig(int slot)
        {
            return LANNOTRA.pac8050_GetConfig(slot);
        }

        public static void WriteDO(int slot, UInt16 data)
        {
            LANNOTRA.pac8050_WriteDO(slot, data);
        }

        public static UInt16 ReadDI(int slot)
        {
            return LANNOTRA.pac8050_ReadDI(slot);
        }



    }
}
