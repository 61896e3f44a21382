using System;
using System.Linq;

namespace DCONCE
{
    public partial class Dcon
    {
        /// <summary>
        /// Analog input reads: a scaled value, all channels at once, a raw hex reading, or percent
        /// of full scale.
        /// </summary>
        public class i87013
        {

            /// <summary>
            /// For I-87013, This function reads the value of a specified channel.
            /// </summary>
            public static float AnalogIn(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87013;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                // The channel number goes in slot 5 for the single-channel reads.
                wBuf[5] = channel;
                wBuf[6] = 0x00;

                errorCode = I87K.AnalogIn_87K(wBuf, fBuf, szSend, szReceive);

                // Scaled readings come back in fBuf[0], not in wBuf.
                AnalogValue = fBuf[0];

                return errorCode;

            }//AnalogIn

            /// <summary>
            /// For I-87013, This function is used to read the values of all channels that you had activated.
            /// </summary>
            public static System.UInt16 AnalogIn_All(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, byte dataformat, params float[] fdata)
            {
                // fdata must hold at least 4 elements, or the copy loop throws
                // IndexOutOfRangeException.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87013;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = 0x00;
                wBuf[6] = 0x00;
                // The data format is passed in slot 7 and chooses how the all-channel read reports
                // its values.
                wBuf[7] = dataformat;

                errorCode = I87K.AnalogInAll_87K(wBuf, fBuf, szSend, szReceive);
                // Exactly 4 values are copied; any extra elements in fdata are left unchanged.
                for (int i = 0; i < 4; i++)
                {
                    fdata[i] = fBuf[i];
                }

                return errorCode;

            }//AnalogIn_All 

            /// <summary>
            /// For I-87013, This function reads the hex-format value reading of specified channel.
            ///     Bit-pattern	HEX-code	Note
            ///     0000000000000000    0000~    FFFFH                !
            /// For example, assume that input +5V (28%) from voltage signal. If the Zero
            /// Calibration and Full Scale Calibration carried out, the Hex-Format should
            /// be xx47 in this example.
            /// </summary>
            public static System.UInt16 AnalogInHex(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out System.UInt16 AnalogValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87013;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0x00;

                // The raw reading is returned in wBuf[7] as an unsigned 16-bit code, not in fBuf.
                errorCode =I87K.AnalogInHex_87K(wBuf, fBuf, szSend, szReceive);

                AnalogValue = (System.UInt16)wBuf[7];

                return errorCode;

            }//AnalogInHex 

            /// <summary>
            /// This function reads the percentage value of the Full Scale Range of a specified
            /// channel. For example, if module gain is at -2.5 V ~ +2.5 V) and the channel reading is 0.3 V,
            /// the return value ([AnalogValue]) will be 0.3 V / 2.5 V * 100% = 12 (%).
            /// Does not including the calibration.
            /// </summary>
            public static System.UInt16 AnalogInFsr(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {
                // Example: a 0.3 V reading on the -2.5 V to +2.5 V range gives 0.3 / 2.5 * 100 =
                // 12 percent.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87013;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0x00;

                errorCode = I87K.AnalogInFsr_87K(wBuf, fBuf, szSend, szReceive);

                // The percent value is read from fBuf[0], like the scaled reading.
                AnalogValue = fBuf[0];

                return errorCode;

            }// AnalogInFsr_87K
        }
    }
}
