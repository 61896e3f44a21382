using System;

namespace DCONCE
{
    public partial class Dcon
    {
        /// <summary>
        /// 8-bit digital output module: byte write, single-bit write and read-back.
        /// </summary>
        public class i87064
        {
            /// <summary>
            /// For I-87064,The function is used to turn on/turn off the Digital Output
            /// channel while the channel is set as digital output. The 8 bits corresponds
            /// to the Digital Output Channels.
            /// </summary>
            public static System.UInt16 DO_8(byte ComPort, byte address, byte cdata, byte CheckSum, UInt16 TimeOut)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87064;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                // Bit n of cdata drives output channel n; 0xFF turns all eight on and 0x00 turns
                // all off.
                wBuf[5] = cdata;
                wBuf[6] = 0x00;

                return (I87K.DigitalOut_87K(wBuf, fBuf, szSend, szReceive));

            }//DO_8 

            /// <summary>
            /// For I-87064,This function is used to turn on/turn off the specified Digital
            /// Output channel while the channel is set as digital output.
            /// </summary>
            public static System.UInt16 DO_Bit(byte ComPort, byte address, byte channel, byte on_off, byte CheckSum, UInt16 TimeOut)
            {

                // The channel goes in slot 7 and the on/off flag in slot 8; slot 5 is not used by
                // the bit write.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87064;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0x00;
                wBuf[7] = channel;
                wBuf[8] = on_off;

                return (I87K.DigitalBitOut_87K(wBuf, fBuf, szSend, szReceive));

            }//DO_Bit 

            /// <summary>
            /// For I-87064,This function reads back the states of the Digital Output Channels.
            /// </summary>
            public static System.UInt16 DigitalOutReadBack(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out System.Byte DigitalValue)
            {
                // Slot 5 is left for the result of the read-back.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87064;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0x00;

                errorCode = I87K.DigitalOutReadBack_87K(wBuf, fBuf, szSend, szReceive);

                // Copy this out before another Dcon call, because wBuf is shared by every module
                // class.
                DigitalValue = (System.Byte)wBuf[5];

                return errorCode;

            }//DigitalOutReadBack 
        }
        

    }
}
