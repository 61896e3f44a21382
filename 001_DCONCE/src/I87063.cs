using System;
using System.Linq;

namespace DCONCE
{
    public partial class Dcon
    {
        /// <summary>
        /// Mixed module: digital outputs, digital inputs, per-channel counters and an input latch
        /// all share one slot-2 constant.
        /// </summary>
        public class i87063
        {
            /// <summary>
            /// For I-87063,The function is used to turn on/turn off the Digital Output
            /// channel while the channel is set as digital output. The 8 bits correspond
            /// to the Digital Output Channels.
            /// </summary>
            public static System.UInt16 DO_4(byte ComPort, byte address, byte cdata, byte CheckSum, UInt16 TimeOut)
            {

                // Only the low bits that match real output channels have any effect; the value is
                // sent as given.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87063;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                // cdata is a byte, so at most 8 bits reach the module; 0x03 sets outputs 0 and 1.
                wBuf[5] = cdata;
                wBuf[6] = 0x00;

                return (I87K.DigitalOut_87K(wBuf, fBuf, szSend, szReceive));

            }//DO_4 

            /// <summary>
            /// For I-87063,This function is used to turn on/turn off the specified Digital
            /// Output channel while the channel is set as digital output.
            /// </summary>
            public static System.UInt16 DO_Bit(byte ComPort, byte address, byte channel, byte on_off, byte CheckSum, UInt16 TimeOut)
            {

                // Single-channel writes use slots 7 and 8, the same layout as in the other output
                // classes.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87063;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0x00;
                wBuf[7] = channel;
                wBuf[8] = on_off;

                return (I87K.DigitalBitOut_87K(wBuf, fBuf, szSend, szReceive));

            }//DO_Bit 

            /// <summary>
            /// For I-83063,The function reads back the Digital Input Channels.
            ///                      |D7|D6|D5|D4|D3|D2|D1|D0|
            /// DigitalValue-	     D3|D2|D1|D0|  |  |  |  |  |
            ///  	     CountOf
            ///              D0   Digital Input Channel 0
            ///              D1   Digital Input Channel 1
            ///              D2   Digital Input Channel 2
            ///              D3   Digital Input Channel 3
            ///              D4   Digital Input Channel 4
            ///              D5   Digital Input Channel 5
            ///              D6   Digital Input Channel 6
            ///              D7   Digital Input Channel 7
            /// If the state is High, its corresponding bit is 1 and vice versa.
            /// </summary>
            public static System.UInt16 DI_4(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out System.Byte DigitalValue)
            {
                // Slot 5 receives the input bits, so it is not prepared before the call.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87063;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0x00;

                errorCode=I87K.DigitalIn_87K(wBuf, fBuf, szSend, szReceive);

                // Each input channel maps to one bit of the returned byte, with bit 0 as channel
                // 0.
                DigitalValue = (System.Byte)wBuf[5];

                return errorCode;

            }//DI_4 

            /// <summary>
            /// For I-87063: This function reads the read back the value of the specified
            /// channel count.
            /// </summary>
            /// <param name="channel">Digital Input channel</param>
            public static System.UInt16 DigitalInCounterRead(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out System.UInt16 CounterValue)
            {
                // The counter index is passed in slot 5.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87063;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                // The same slot 5 names the channel for the counter read, the counter clear and
                // the latch mode, so its meaning depends on the I87K routine called.
                wBuf[5] = channel;
                wBuf[6] = 0x00;

                errorCode = I87K.DigitalInCounterRead_87K(wBuf, fBuf, szSend, szReceive);

                // The counter value comes back in slot 7, not in slot 5, which still holds the
                // request's channel.
                CounterValue = (System.UInt16)wBuf[7];

                return errorCode;

            }//DigitalInCounterRead 


            /// <summary>
            /// For I-83063,This function clears the count of the specified channel on the module.
            /// </summary>
            public static System.UInt16 ClearDigitalInCounter(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut)
            {
                // Clearing one channel leaves the other channels' counts as they are; only the
                // channel in slot 5 is named.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87063;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;    /* channel */
                wBuf[6] = 0x00;

                return (I87K.ClearDigitalInCounter_87K(wBuf, fBuf, szSend, szReceive));

            }//ClearDigitalInCounter 

            /// <summary>
            /// For I-83063,This function latches the states of all the DI channel.
            /// Each bit corresponds to a DI channel,
            ///                       |D7|D6|D5|D4|D3|D2|D1|D0|
            /// LatchValue -	        D3|D2|D1|D0|  |  |  |  |  |
            /// 		 CountOf
            ///              		 D0		DI Channel-0
            ///              		 D1		DI Channel-1
            ///               		 D2		DI Channel-2
            ///               		 D3     DI Channel-3
            ///               		 D4		DI Channel-4
            ///               		 D5		DI Channel-5
            ///              		 D6		DI Channel-6
            ///               		 D7		DI Channel-7
            /// If bit=1 ,high to low driven input ,
            ///            bit=0 ,low to high driven input
            /// Before the execution of this function, you have to call ClearDigitalInLatch() to reset.
            /// </summary>
            /// <param name="Low_High">Low_High=0, Change from high to low</param>
            public static System.UInt16 DigitalInLatch(byte ComPort, byte address, byte Low_High, byte CheckSum, UInt16 TimeOut, out System.Byte LatchValue)
            {
                // Per the summary, call ClearDigitalInLatch first so that old latch bits are not
                // reported again.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87063;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                // The Low_High value in slot 5 selects which edge is latched; 0 means high to low,
                // according to the parameter note.
                wBuf[5] = Low_High;
                wBuf[6] = 0x00;

                errorCode = I87K.DigitalInLatch_87K(wBuf, fBuf, szSend, szReceive);

                // The latched bits are read from slot 7; bit n is input channel n.
                LatchValue = (System.Byte)wBuf[7];

                return errorCode;

            }//DigitalInLatch 

            /// <summary>
            /// For I-83063,This function clears the latch value of all the input channels.
            /// </summary>
            public static System.UInt16 ClearDigitalInLatch(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut)
            {
                // The latch clear takes no channel and no mode.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87063;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0x00;

                return (I87K.ClearDigitalInLatch_87K(wBuf, fBuf, szSend, szReceive));

            }//ClearDigitalInLatch

            /// <summary>
            /// For I-83063,This function reads back the states of the Digital Output Channels.
            /// If the state is High, its corresponding bit is 1 and vice versa.
            ///                        | D7  | D6  | D5  | D4  | D3  | D2  | D1  | D0  |
            /// DigitalValue-	         |    Don't care       |     DO bits            | 
            /// 		 CountOf
            ///  			 D0     DO Channel-0
            ///  			 D1     DO Channel-1
            ///  			 D2     DO Channel-2
            ///  			 D3     DO Channel-3
            /// If the state is High, its corresponding bit is 1 and vice versa.
            /// </summary>
     
            public static System.UInt16 DigitalOutReadBack(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out System.Byte DigitalValue)
            {
                // Only the low output bits are meaningful; per the summary, the upper bits of the
                // byte are don't-care.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87063;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0x00;

                errorCode = I87K.DigitalOutReadBack_87K(wBuf, fBuf, szSend, szReceive);

                // Mask with 0x0F if only the four listed output channels are wanted.
                DigitalValue = (System.Byte)wBuf[5];

                return errorCode;

            }//DigitalOutReadBack 
        }
        

    }
}
