using System;




using System.Runtime.InteropServices;

 

namespace pac8017HNet

{
    /// <summary>
    /// Static wrappers for one analog input card. Call Init for a slot before any other call that
    /// uses that slot.
    /// </summary>
    public class pac8017H

    {
        /// <summary>
        /// Holds the native entry points in pac8017H.dll plus the float scaling built on the raw
        /// read. The outer class exposes these only through its static wrappers.
        /// </summary>
        private class LANNOTRA
        {
            

            /// <summary>

            /// Device Init

            /// If function fail, you can check "0110.Analog I，O 運轉時，程式執行異常" for error handling.

            /// Note : Initialization only for Analog input

            /// </summary>

            /// <param name="slot">Slot ID</param>

            /// <returns>Run  Success or fail</returns>

            [DllImport("pac8017H.dll")]

            public static extern int pac8017H_Init(int slot);

 

            /// <summary>

            /// Set LEDs on/off.LEDs will on but not blink

            /// </summary>

            /// <param name="slot">Slot ID</param>

            /// <param name="led">LED bit mask</param>

            [DllImport("pac8017H.dll")]

            public static extern void pac8017H_SetLED(int slot, uint led);

 

            /// <summary>

            /// Set a single channel gain value and inpute mode

            /// Mode : bipolar = 0, unipolar = 1

            /// Gain : input_range = 0~4, ±10V = 0, ±5V = 1, ±2.5V = 2, ±1.25V = 3, ±20mA = 4

            /// </summary>

            /// <param name="slot">Slot ID</param>

            /// <param name="ch">Channel ID</param>

            /// <param name="gain">input_range</param>

            /// <param name="mode">Bipolar or Unipolar</param>

            [DllImport("pac8017H.dll")]

            public static extern void pac8017H_SetChannelGainMode(int slot, int ch, int gain, int mode);

 

            /// <summary>

            /// Get Current Hex value

            /// Tip:We suggest that use GetCurrentValue for better usability

            /// </summary>

            /// <returns>Hex value </returns>

            [DllImport("pac8017H.dll")]

            public static extern Int16 pac8017H_GetValue_Hex();

            /// <summary>

            /// Get Value with input range

            /// NOTE:The module channels 1: ±10V, ±5V, ±2.5V, ±1.25V

            /// channel0: 20mA for channel 1.

            /// </summary>

            /// <param name="gain">Gain Index for input range</param>

            /// <returns>Analog value of voltage</returns>

            public static float pac8017H_GetValue(int gain)

            {

                float value;

                // The raw read takes no slot or channel, so which input this sample comes from is
                // not chosen here.
                Int16 r = pac8017H_GetValue_Hex();

                // Dividing by 32768 maps the signed 16-bit sample onto the range -1 up to just
                // under 1; -32768 gives exactly -1 and 32767 gives about 0.99997. For example, raw
                // 16384 gives 0.5, which becomes 5 V with gain 0 or 10 mA with gain 4.
                value = (float)r / 32768;

 

                // A gain outside 0 to 4 matches no case, so the result is the unscaled fraction
                // between -1 and just under 1, not a voltage or current.
                switch (gain)

                {

                    // Each case multiplies by the full-scale value of the range index passed to
                    // SetChannelGainMode. The scaling assumes bipolar full scale for every range
                    // and ignores the mode argument.
                    case 0:

                        value *= 10;

                        break;

 

                    case 1:

                        value *= 5;

                        break;

 

                    case 2:

                        value *= 2.5f;

                        break;

 

                    case 3:

                        value *= 1.25f;

                        break;

 

                    // Range 4 is the current range, so the result is in mA rather than V.
                    case 4:

                        value *= 20;

                        break;

 

                }

                return value;

            }

 

            /// <summary>

            /// Get Current Analog Value

            /// Get the value of 20ma input

            /// </summary>

            /// <returns>Current Value</returns>

            public static float pac8017H_GetCurrentValue()

            {

                float value;

                Int16 r = pac8017H_GetValue_Hex();

                value = (float)r / 32768;

 

                // This is the same scaling as gain 4 in pac8017H_GetValue. It gives mA whatever
                // range the channel was set to.
                value *= 20;

 

                return value;

            }

           

        }

        /// <summary>

        /// Device Init

        /// If function fail, you can check "0110.Analog I，O 運轉時，程式執行異常" for error handling.

        /// Note : Initialization only for Analog input

        /// </summary>

        /// <param name="slot">Slot ID</param>

        /// <returns>Run  Success or fail</returns>

        public static int Init(int slot)

        { return LANNOTRA.pac8017H_Init(slot); }

 

        /// <summary>

        /// Set LEDs on/off.LEDs will on but not blink

        /// </summary>

        /// <param name="slot">Slot ID</param>

        /// <param name="led">LED bit mask</param>

        public static void SetLED(int slot, uint led)

        { LANNOTRA.pac8017H_SetLED(slot, led); }

 

        /// <summary>

        /// Set a single channel gain value and inpute mode

        /// Mode : bipolar = 0, unipolar = 1

        /// Gain : input_range = 0~4, ±10V = 0, ±5V = 1, ±2.5V = 2, ±1.25V = 3, ±20mA = 4

        /// </summary>

        /// <param name="slot">Slot ID</param>

        /// <param name="ch">Channel ID</param>

        /// <param name="gain">input_range</param>

        /// <param name="mode">Bipolar or Unipolar</param>

        public static void SetChannelGainMode(int slot, int ch, int gain, int mode)

        { LANNOTRA.pac8017H_SetChannelGainMode(slot, ch, gain, mode); }

 

        /// <summary>

        /// Get Current Hex value

        /// Tip:We suggest that use GetCurrentValue for better usability

        /// </summary>

        /// <returns>Hex value </returns>

        public static Int16 pac8017H_GetValue_Hex()

        { return LANNOTRA.pac8017H_GetValue_Hex(); }

 

        /// <summary>

        /// Get Value with input range

        /// NOTE:The module channels 1: ±10V, ±5V, ±2.5V, ±1.25V

        /// channel0: 20mA for channel 1.

        /// </summary>

        /// <param name="gain">Gain Index for input range</param>

        /// <returns>Analog value of voltage</returns>

        public static float pac8017H_GetValue(int gain)

        {

            // The float scaling runs entirely in managed code; only the raw sample comes from the
            // native library.
            return LANNOTRA.pac8017H_GetValue(gain);

        }

 

        /// <summary>

        /// Get Current Analog Value

        /// Get the value of 20ma input

        /// </summary>

        /// <returns>Current Value</returns>

 

        public static float pac8017H_GetCurrentValue()

        {

            // Always scales to the 20 mA range, so use it only on channels set to range 4.
            return LANNOTRA.pac8017H_GetCurrentValue();

        }

    }

}
