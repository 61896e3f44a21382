using System.Runtime.InteropServices;

namespace pac8024Net
{
    /// <summary>
    /// This is a static facade over pac8024.dll. Each public method forwards its slot and channel
    /// unchanged to the nested wrapper, which keeps the P/Invoke declarations private. Range checks
    /// and error reporting are left to the native library.
    /// </summary>
    public class pac8024Net
    {
        //**************************** DLL Wrapper *******************************/
        private class LANNOTRA
        {
            /*
             * Detail : Set the PAC-8024 slot 
             *			
             * Param  :
             *          Slot                --> Slot Number.
             *
             */
            [DllImport("pac8024.dll", EntryPoint = "pac8024_Initial")]
            public static extern void
                pac8024_Initial(int slot);

            /*
             * Detail : Voltage Output
             *			
             * Param  :
             *          Slot                --> Slot Number.
             *          Channel             --> The output channel.
             *          Int                 --> Hex value of output data.
             *
             */
            [DllImport("pac8024.dll", EntryPoint = "pac8024_VoltageHexOut")]
            public static extern void
                pac8024_VoltageHexOut(int slot, int ch, int data);

            /*
             * Detail : Current Output
             *			
             * Param  :
             *          Slot                --> Slot Number.
             *          Channel             --> The output channel.
             *          Int                 --> Hex value of output data.
             *
             */
            [DllImport("pac8024.dll", EntryPoint = "pac8024_CurrentHexOut")]
            public static extern void
                pac8024_CurrentHexOut(int slot, int ch, int data);

            /*
             * Detail : Voltage Output Read Back
             *			
             * Param  :
             *          Slot                  --> Slot Number.
             *          Channel             --> The Channel.
             *
             * Retval :
             *          short               --> Value of the Hex value of output data.
             */
            [DllImport("pac8024.dll", EntryPoint = "pac8024_VoltageHexOutReadBack")]
            public static extern short
                pac8024_VoltageHexOutReadBack(int slot, int ch);

            /*
             * Detail : Current Output Read Back
             *			
             * Param  :
             *          Slot                  --> Slot Number.
             *          Channel             --> The Channel.
             *
             * Retval :
             *          short               --> Value of the Hex value of output data.
             */
            [DllImport("pac8024.dll", EntryPoint = "pac8024_CurrentHexOutReadBack")]
            public static extern short
                pac8024_CurrentHexOutReadBack(int slot, int ch);

            /*
             * Detail : Set the voltage output in float (-10V ~ 10V).
             *			
             * Param  :
             *          Slot                --> Slot Number.
             *          Channel             --> The output channel.
             *          float               --> Voltage value.
             *
             */
            public static void
                pac8024_VoltageOut(int slot, int ch, float data)
            {
                // 14 Bit resolution.
                pac8024_VoltageHexOut(slot, ch, (short)(((data + 10) / 20) * 16383));
            }

            /*
             * Detail : Set the current output in float (0mA ~ 20mA).
             *			
             * Param  :
             *          Slot                --> Slot Number.
             *          Channel             --> The output channel.
             *          float               --> Current Value.
             *
             */
            public static void
                pac8024_CurrentOut(int slot, int ch, float data)
            {
                // 14 Bit Resolution.
                pac8024_CurrentHexOut(slot, ch, (short)(16383 * data / 20d));
            }

            /*
             * Detail : Read Back the voltage output in float (-10V ~ 10V).
             *			
             * Param  :
             *          Slot                --> Slot Number.
             *          Channel             --> The output channel.
             *
             * Retval :
             *          Float               --> Voltage value.
             */
            public static float
                pac8024_VoltageOutReadBack(int slot, int ch)
            {
                // The raw read-back is a 16-bit short. The float conversion below treats it as a
                // 14-bit code from 0 to 16383.
                short code = pac8024_VoltageHexOutReadBack(slot, ch);
                // Maps the raw code back to volts using a step of about 20/16383 V (0.00122077),
                // with an offset of -10 so that code 0 reads -10 V and code 16383 reads about +10
                // V. A code of 8192 gives roughly 0.0 V.
                return code * 0.00122077f - 10;
            }

            /*
             * Detail : Read back the Current output in float (0mA ~ 20mA).
             *			
             * Param  :
             *          Slot                --> Slot Number.
             *          Channel             --> The output channel.
             *
             * Retval :
             *          float               --> Current Value.
             */
            public static float
                pac8024_CurrentOutReadBack(int slot, int ch)
            {
                // The raw current read-back is treated as the same 14-bit code, where 0 means 0
                // mA.
                short code = pac8024_CurrentHexOutReadBack(slot, ch);
                // This is the inverse of the CurrentOut scaling, so 16383 reads back as 20 mA and
                // 8192 as about 10 mA. The division is in float, so a short value is not truncated
                // before it is scaled.
                return code / 16383f * 20;
            }
        }

        public static void Initial(int slot)
        {
            // This passes the slot to the native pac8024_Initial. The output and read-back calls
            // are given the slot themselves on every call.
            LANNOTRA.pac8024_Initial(slot);
        }
        public static void VoltageHexOut(int slot, int ch, int data)
        {
            // The data is sent to the native call as a raw code with no scaling or clamping. The
            // float overloads produce codes in the 0 to 16383 range.
            LANNOTRA.pac8024_VoltageHexOut(slot, ch, data);
        }
        public static void CurrentHexOut(int slot, int ch, int data)
        {
            LANNOTRA.pac8024_CurrentHexOut(slot, ch, data);
        }
        public static short VoltageHexOutReadBack(int slot, int ch)
        {
            return LANNOTRA.pac8024_VoltageHexOutReadBack( slot,  ch);
        }
        public static short CurrentHexOutReadBack(int slot, int ch)
        {
            return LANNOTRA.pac8024_CurrentHexOutReadBack(slot, ch);
        }
        public static void VoltageOut(int slot, int ch, float data)
        {
            // The float voltage is scaled to a 14-bit code as ((v + 10) / 20) * 16383. For
            // example, 0 V becomes 8191 and 5 V becomes 12287. The result is truncated toward zero
            // rather than rounded.
            LANNOTRA.pac8024_VoltageOut( slot,  ch,  data);
        }

        public static void CurrentOut(int slot, int ch, float data)
        {
            // The float current is scaled to a code as 16383 * mA / 20. For example, 10 mA becomes
            // 8191 after truncation and 20 mA becomes 16383.
            LANNOTRA.pac8024_CurrentOut(slot, ch, data);   
        }

        public static float VoltageOutReadBack(int slot, int ch)
        {
            return LANNOTRA.pac8024_VoltageOutReadBack(slot, ch);
        }

        public static float CurrentOutReadBack(int slot, int ch)
        {
            return LANNOTRA.pac8024_CurrentOutReadBack(slot, ch);
        }  
    }
}
