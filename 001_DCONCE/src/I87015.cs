using System;
using System.Linq;

namespace DCONCE
{
    public partial class Dcon
    {
        /// <summary>
        /// Analog input reads: a single scaled channel, or all channels at once.
        /// </summary>
        public class i87015
        {
            /// <summary>
            /// For I-87015, This function reads the value of a specified channel.
            /// </summary>
            public static System.UInt16 AnalogIn(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87015;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0x00;

                errorCode =I87K.AnalogIn_87K(wBuf, fBuf, szSend, szReceive);

                AnalogValue = fBuf[0];

                return errorCode;

            }//AnalogIn

            /// <summary>
            /// For I-87015, This function is used to read the values of all channels that you had activated.
            /// </summary>
            public static System.UInt16 AnalogIn_All(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, byte dataformat, params float[] fdata)
            {
                // fdata must hold at least 7 elements, or the copy loop throws
                // IndexOutOfRangeException.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87015;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0x00;
                // The data format goes in slot 7 and chooses how the all-channel read reports its
                // values.
                wBuf[7] = dataformat;

                errorCode =I87K.AnalogInAll_87K(wBuf, fBuf, szSend, szReceive);
                // Exactly 7 values are copied, taken from fBuf[0] to fBuf[6].
                for (int i = 0; i < 7; i++)
                {
                    fdata[i] = fBuf[i];
                }

                return errorCode;

            }//AnalogIn_All 
        }
    }
}
