using System;
using System.Linq;

namespace DCONCE
{
    public partial class Dcon
    {
        /// <summary>
        /// Analog input reads: scaled value, all channels, raw hex code and percent of full scale.
        /// </summary>
        public class i87016
        {
            /// <summary>
            /// For I-87016, This function reads the value of a specified channel.
            /// </summary>
            public static System.UInt16 AnalogIn(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87016;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                // The channel number goes in slot 5 for the single-channel reads.
                wBuf[5] = channel;
                wBuf[6] = 0x00;

                errorCode = I87K.AnalogIn_87K(wBuf, fBuf, szSend, szReceive);

                AnalogValue = fBuf[0];

                return errorCode;

            }//AnalogIn

            /// <summary>
            /// For I-87016, This function is used to read the values of all channels that you had activated.
            /// </summary>
            public static System.UInt16 AnalogIn_All(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, byte dataformat, params float[] fdata)
            {
                // fdata must hold at least 4 elements, or the copy loop throws
                // IndexOutOfRangeException.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87016;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = 0x00;
                wBuf[6] = 0x00;
                wBuf[7] = dataformat;

                errorCode = I87K.AnalogInAll_87K(wBuf, fBuf, szSend, szReceive);
                // Exactly 4 values are copied, taken from fBuf[0] to fBuf[3].
                for (int i = 0; i < 4; i++)
                {
                    fdata[i] = fBuf[i];
                }

                return errorCode;

            }//AnalogIn_All 

            /// <summary>
            /// For I-87016, This function reads the hex-format value reading of specified channel.
            ///  Bit-pattern        HEX-code  Note
            ///  0000000000000000   0000~FFFEh
            ///                          ! 	Overrange Value
            ///                          exceeds 7FFEh
            ///                      |   During
            /// For exmaple:                        actual range
            ///    Actual signal range   |	(7FFEh)  (00h)   (8001h)|
            ///                          |---------|-------|-------|
            ///    Hex value             | 7FFFh   0000h    8001h  (8000h)    
            /// For exmaple:
            /// 1)The hex-format (7FFFh) means the positive value exceeds the actual set range.
            /// (FSR No. 06h, activated channels: 2, The actual set range: 0V-5V)
            /// The hex-format (7FFFh) --> Value exceeds 5V ( 99.97% ). Check the actual range to calculate your real analog value.
            /// 
            /// 2)The hex-format (8000h) means the negative value exceeds the actual set range.
            /// (FSR No. 06h, activated channels: 2, The actual set range: 0V-5V)
            /// The hex-format (8000h) --> Value exceeds -5V ( -100% ). Check the actual range to calculate your real analog value.
            /// </summary>
            public static System.UInt16 AnalogInHex(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out System.UInt16 AnalogValue)
            {
                // The hex code is signed in meaning but returned as UInt16; cast it to Int16 to
                // get values below zero.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87016;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0x00;

                errorCode = I87K.AnalogInHex_87K(wBuf, fBuf, szSend, szReceive);

                // Per the summary, 7FFFh means over range on the positive side and 8000h means
                // over range on the negative side.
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
                wBuf[2] = 0x87016;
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
