using System;
using System.Linq;

namespace DCONCE
{
    public partial class Dcon
    {
        /// <summary>
        /// Each method here fills the shared wBuf slots, calls one I87K routine, and copies any
        /// result out of wBuf or fBuf before returning.
        /// </summary>
        public partial class i87055
        {
            /// <summary>
            /// For I-87055, This function clears the count of the specified channel on the module.
            /// </summary>
            public static System.UInt16 ClearDigitalInCounter(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut)
            {
                // Slots 0 to 4 are port, address, the class's fixed constant, checksum flag and
                // timeout. Every method in these classes uses this same order.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                // Every method of this class writes this same constant into slot 2.
                wBuf[2] = 0x87055;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                // The channel number travels in slot 5 for counter operations.
                wBuf[5] = channel;    /* channel */
                wBuf[6] = 0x00;

                // The I87K return value is passed straight back as this method's status code.
                return (I87K.ClearDigitalInCounter_87K(wBuf, fBuf, szSend, szReceive));

            }//ClearDigitalInCounter 

            /// <summary>
            /// For I-87055, This function latches the states of all the inputs.
            /// Before the execution of this function, you have to call ClearDigitalInLatch() to reset.
            /// </summary>
            /// <param name="Low_High">Low_High=0, Change from high to low</param>
            public static System.UInt16 DigitalInLatch(byte ComPort, byte address, byte Low_High, byte CheckSum, UInt16 TimeOut,out byte LatchValue)
            {
                // The latch mode goes in slot 5 and the latched result comes back in slot 7, so
                // the two do not overlap.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87055;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = Low_High;
                wBuf[6] = 0x00;

                // The status is held in errorCode so the latch value can be copied out before
                // returning.
                errorCode=I87K.DigitalInLatch_87K(wBuf, fBuf, szSend, szReceive);

                // The cast to Byte keeps only the low 8 bits of the 16-bit slot.
                LatchValue = (System.Byte)wBuf[7];

                return errorCode;

            }//DigitalInLatch 

            /// <summary>
            /// For I-87055, This function clears the latch value of all the input channels.
            /// </summary>
            public static System.UInt16 ClearDigitalInLatch(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut)
            {
                // No channel is written, because the clear applies to all input channels.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87055;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0x00;

                return (I87K.ClearDigitalInLatch_87K(wBuf, fBuf, szSend, szReceive));

            }//ClearDigitalInLatch

            /// <summary>
            /// For I-87055,This function reads back the states of the Digital Output Channels.
            /// </summary>
            public static System.UInt16 DigitalOutReadBack(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut,out byte DigitalValue)
            {
                // Slot 5 is left unset before the call, because the read-back value is returned in
                // it.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87055;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0x00;

                errorCode =I87K.DigitalOutReadBack_87K(wBuf, fBuf, szSend, szReceive);

                // Copy the result out before any other Dcon call, because the buffers are shared
                // and the next call overwrites them.
                DigitalValue = (System.Byte)wBuf[5];

                return errorCode;

            }//DigitalOutReadBack 
        }

        
    }
}
