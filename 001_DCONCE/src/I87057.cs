using System;

namespace DCONCE
{
    public partial class Dcon
    {
        /// <summary>
        /// Methods for a module with 16 digital output bits; the read-back keeps the full 16-bit
        /// slot.
        /// </summary>
        public class i87057
        {
            /// <summary>
            /// For I-87057, The function is used to turn on/turn off the Digital Output
            /// channel while the channel is set as digital output.The 16 bits corresponds
            /// to the Digital Output Channels.
            /// </summary>
            public static System.UInt16 DO_16(byte ComPort, byte address, System.UInt16 cdata, byte CheckSum, UInt16 TimeOut)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87057;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                // All 16 bits of cdata fit in the slot unchanged; bit n drives output channel n,
                // so 0x0005 switches on channels 0 and 2.
                wBuf[5] = cdata;
                wBuf[6] = 0x00;

                return (I87K.DigitalOut_87K(wBuf, fBuf, szSend, szReceive));

            }//DO_16 

            /// <summary>
            /// For I-87057, This function is used to turn on/turn off the specified Digital
            /// Output channel while the channel is set as digital output.
            /// </summary>
            public static System.UInt16 DO_Bit(byte ComPort, byte address, byte channel, byte on_off, byte CheckSum, UInt16 TimeOut)
            {

                // Single-bit writes put the channel in slot 7 and the on/off flag in slot 8, not
                // in slot 5.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87057;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0x00;
                wBuf[7] = channel;
                wBuf[8] = on_off;

                return (I87K.DigitalBitOut_87K(wBuf, fBuf, szSend, szReceive));

            }//DO_Bit 

            /// <summary>
            /// For I-87057,This function reads back the states of the Digital Output Channels.
            /// </summary>
            public static System.UInt16 DigitalOutReadBack(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut,out System.UInt16 DigitalValue)
            {
                // Slot 5 is not filled, because it receives the read-back state.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87057;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0x00;

                errorCode =I87K.DigitalOutReadBack_87K(wBuf, fBuf, szSend, szReceive);

                // The value is kept as UInt16 so that all 16 output bits survive, unlike the byte
                // read-backs of the 8-bit classes.
                DigitalValue = (System.UInt16)wBuf[5];

                return errorCode;

            }//DigitalOutReadBack 

        }
    }
}
