using System;

namespace DCONCE
{
    public partial class Dcon
    {
        /// <summary>
        /// Digital input module with one read method.
        /// </summary>
        public class i87058
        {
            /// <summary>
            /// For I-87058: The function reads back the Digital Input Channels.
            /// Each bit corresponds to a Digital Input channel
            ///                       |D7|D6|D5|D4|D3|D2|D1|D0|
            /// DigitalValue -    	    |  |  |  |  |  |  |  |  |
            ///                           CountOf
            ///              D0	   Digital Input Channel 0
            ///              D1	   Digital Input Channel 1
            ///              D2       Digital Input Channel 2
            ///              D3       Digital Input Channel 3
            ///              D4       Digital Input Channel 4
            ///              D5       Digital Input Channel 5
            ///              D6       Digital Input Channel 6
            ///              D7       Digital Input Channel 7
            /// If the state is High, its corresponding bit is 1 and vice versa.
            /// </summary>
            public static System.UInt16 DI_8(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut,out System.Byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87058;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                // Slot 5 is cleared before the call, and the call writes the input bits back into
                // that same slot.
                wBuf[5] = 0x00;
                wBuf[6] = 0x00;

                // The status is saved first, then DigitalValue is copied from wBuf, which the call
                // has filled.
                errorCode =I87K.DigitalIn_87K(wBuf, fBuf, szSend, szReceive);

                // Bit n of the low byte is input channel n; for example, 0x81 means channels 0 and
                // 7 are high.
                DigitalValue = (System.Byte)wBuf[5];

                return errorCode;

            }//DI_8

        }
    }
}
