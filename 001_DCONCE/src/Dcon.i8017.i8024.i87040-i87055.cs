/*
 * Static wrappers drive the 8K and 87K I/O modules of the nested classes: each method fills fixed
 * positions of the shared wBuf array, calls one I8000 or I87K routine with wBuf, fBuf, szSend and
 * szReceive, copies any result out, and returns that routine's ushort code. Index 0 holds the
 * port, 1 the address, 2 a hex id whose digits match the class name, 3 CheckSum, 4 TimeOut and 6
 * zero; 8K calls add slot at 7. The buffers and errorCode are shared by every method, so each call
 * overwrites the previous call's data and results are copied out before returning.
 */
using System;

namespace DCONCE
{
    public partial class Dcon
    {
        /// <summary>
        /// Device 8K,87K函式結構模仿此design
        /// </summary>
        /// 
        public partial class i8017
        {
            /// <summary>
            /// slot value range: 0~? according to DCON Device Number
            /// </summary>
            /// <param name="ComPort"></param>
            /// <param name="address"></param>
            /// <param name="slot"></param>
            /// <param name="channel"></param>
            /// <param name="Low_High"></param>
            /// <param name="CheckSum"></param>
            /// <param name="TimeOut"></param>
            /// <param name="AlarmValue"></param>
            /// <returns></returns>
            public static ushort ReadAlarmLimitValue(byte ComPort, byte address, byte slot,
                                    byte channel, byte Low_High, byte CheckSum,
                                    UInt16 TimeOut, out float AlarmValue)
            {
                // Builds the 8K request header, then passes Low_High at index 8 with it; the float
                // result is read from fBuf[0] after the I8000 routine returns. AlarmValue is
                // assigned whether or not errorCode signals failure, so on an error it holds
                // whatever fBuf[0] last contained; check the returned code before using it.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8017;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[7] = slot;
                wBuf[8] = Low_High;

                // The code is kept in errorCode rather than returned at once because fBuf[0] still
                // has to be copied out before the method returns and another call reuses the
                // buffer.
                errorCode = I8000.ReadAlarmLimitValue_8K(wBuf, fBuf, szSend, szReceive);
                AlarmValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// 清除 module 上由 Latch alarm code 鎖住的 alarm
            /// </summary>
            /// <param name="ComPort"></param>
            /// <param name="address"></param>
            /// <param name="slot"></param>
            /// <param name="channel"></param>
            /// <param name="Low_High"></param>
            /// <param name="CheckSum"></param>
            /// <param name="TimeOut"></param>
            /// <returns></returns>
            public static ushort ClearLatchAlarm(byte ComPort, byte address, byte slot, byte channel, byte Low_High, byte CheckSum, UInt16 TimeOut)
            {
                // Sends the same nine fields as ReadAlarmLimitValue, Low_High included, and
                // returns the I8000 code directly because nothing is read back; fBuf is passed
                // along but not read here.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8017;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[7] = slot;
                wBuf[8] = Low_High;

                return I8000.ClearLatchAlarm_8K(wBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// (0:None;1:Momentary;2:Latch alarm high or low and lock)
            /// </summary>
            /// <param name="ComPort"></param>
            /// <param name="address"></param>
            /// <param name="slot"></param>
            /// <param name="channel"></param>
            /// <param name="Low_High"></param>
            /// <param name="CheckSum"></param>
            /// <param name="TimeOut"></param>
            /// <param name="AlarmMode"></param>
            /// <returns></returns>
            public static ushort ReadAlarmMode(byte ComPort, byte address, byte slot, byte channel, byte Low_High, byte CheckSum,
                                                UInt16 TimeOut, out byte AlarmMode)
            {
                // The request layout matches the other i8017 calls. The mode comes back as a word
                // in wBuf[9], the same index SetAlarmMode writes it to, and the byte cast keeps
                // only the low 8 bits, so a returned 0x102 would read as 2.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8017;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[7] = slot;
                wBuf[8] = Low_High;

                // wBuf[9] is read only after this call, so whatever was left there by an earlier
                // SetAlarmMode is overwritten only if the routine writes a result.
                errorCode = I8000.ReadAlarmMode_8K(wBuf, fBuf, szSend, szReceive);
                AlarmMode = (byte)wBuf[9];
                return errorCode;
            }
            /// <summary>
            /// AlarmMode(0:None;1:Momentary;2:Latch alarm high or low and lock)
            /// </summary>
            /// <param name="ComPort"></param>
            /// <param name="address"></param>
            /// <param name="slot"></param>
            /// <param name="channel"></param>
            /// <param name="Low_High"></param>
            /// <param name="AlarmMode"></param>
            /// <param name="CheckSum"></param>
            /// <param name="TimeOut"></param>
            /// <returns></returns>
            public static ushort SetAlarmMode(byte ComPort, byte address, byte slot, byte channel, byte Low_High, byte AlarmMode,
                                                byte CheckSum, UInt16 TimeOut)
            {
                // Puts the mode at index 9, the position ReadAlarmMode later reads, so a set
                // followed by a read with the same slot, channel and Low_High addresses one
                // consistent field. The byte parameter limits the value to 0 to 255 and it is
                // passed on unchanged.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8017;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[7] = slot;
                wBuf[8] = Low_High;
                wBuf[9] = AlarmMode;

                return I8000.SetAlarmMode_8K(wBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// read the status of alarm
            /// (1: alarm high;0: alarm low)
            /// </summary>
            /// <param name="ComPort"></param>
            /// <param name="address"></param>
            /// <param name="slot"></param>
            /// <param name="channel"></param>
            /// <param name="CheckSum"></param>
            /// <param name="TimeOut"></param>
            /// <param name="HighAlarm"></param>
            /// <param name="LowAlarm"></param>
            /// <returns></returns>
            public static ushort ReadAlarmStatus(byte ComPort, byte address, byte slot,
                                                    byte channel, byte CheckSum, UInt16 TimeOut, out byte HighAlarm, out byte LowAlarm)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8017;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[7] = slot;

                errorCode = I8000.ReadAlarmStatus_8K(wBuf, fBuf, szSend, szReceive);
                HighAlarm = (byte)wBuf[8];
                LowAlarm = (byte)wBuf[9];
                return errorCode;
            }
        }
        /// <summary>
        /// 8024, 4 channels Analog Outputs
        /// </summary>
        public class i8024
        {
            /// <summary>
            /// Addressing goes into wBuf as for the other 8K calls, while the value travels in
            /// fBuf[0]; this and nothing else in these classes puts input into fBuf. No scaling or
            /// range check is done in the wrapper, so fdata reaches the I8000 routine exactly as
            /// given.
            /// </summary>
            public static ushort AnalogOut(byte ComPort, byte address, byte slot,
                    byte channel, float fdata, byte CheckSum, UInt16 TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8024;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[7] = slot;
                fBuf[0] = fdata;

                return I8000.AnalogOut_8K(wBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Same fields as AnalogOut without the value; the channel's output is returned in
            /// fBuf[0] and copied to AnalogValue even when the returned code signals an error.
            /// </summary>
            public static ushort AnalogOutReadBack(byte ComPort, byte address, byte slot,
                                byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8024;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[7] = slot;

                errorCode = I8000.AnalogOutReadBack_8K(wBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Carries only port, address, slot and channel; no value is passed, so what is stored
            /// as the startup value is decided by the I8000 routine and the module. The stored
            /// value can be read with ReadStartUpValue using the same slot and channel.
            /// </summary>
            public static ushort SetStartUpValue(byte ComPort, byte address, byte slot,
                                byte channel, byte CheckSum, UInt16 TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8024;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[7] = slot;

                return I8000.SetStartUpValue_8K(wBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Reads the stored value through fBuf[0] in the same way AnalogOutReadBack reads the
            /// current output.
            /// </summary>
            public static ushort ReadStartUpValue(byte ComPort, byte address, byte slot,
                                byte channel, byte CheckSum, UInt16 TimeOut, out float StartUpValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8024;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[7] = slot;

                errorCode = I8000.ReadStartUpValue_8K(wBuf, fBuf, szSend, szReceive);
                StartUpValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Results come back in wBuf[8] and wBuf[9] and are written into Status[0] and
            /// Status[1], so the caller must supply at least two elements; an empty params list
            /// throws IndexOutOfRangeException after the device call has already run. Since values
            /// are stored into the array itself, the caller sees them only when it passes an array
            /// variable; separate arguments make the compiler build a temporary array that is
            /// discarded.
            /// </summary>
            public static ushort ReadConfigurationStatus(byte ComPort, byte address, byte slot,
                                byte channel, byte CheckSum, UInt16 TimeOut, params uint[] Status)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8024;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                // Index 7 carries the slot, as in the other 8K calls.
                wBuf[7] = slot;

                errorCode = I8000.ReadConfigurationStatus_8K(wBuf, fBuf, szSend, szReceive);
                Status[0] = wBuf[8];
                Status[1] = wBuf[9];
                return errorCode;
            }
        }
        /// <summary>
        /// 87040, 32 bit digital inputs
        /// </summary>
        public class i87040
        {
            //DI_32
            public static ushort DI_32(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out uint DigitalValue)
            {
                // 87K request with no slot field. Index 5 is not written before the call;
                // DigitalIn_87K's result is read from it afterwards and kept at full 32-bit width
                // with no cast.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87040;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;

                errorCode = I87K.DigitalIn_87K(wBuf, fBuf, szSend, szReceive);
                DigitalValue = wBuf[5];
                return errorCode;
            }
            //DigtalInCount
            public static ushort DigitalInCounterRead(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 CounterValue)

            {
                // The channel goes in index 5 and the count returns in wBuf[7], cut to 16 bits, so
                // a word of 0x12345 reads as 0x2345. The counter methods of i87051, i87052,
                // i87053, i87054 and i87055 follow this exact layout and differ only in the id at
                // index 2.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87040;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;


                errorCode = I87K.DigitalInCounterRead_87K(wBuf, fBuf, szSend, szReceive);
                CounterValue = (UInt16)wBuf[7];
                return errorCode;
            }

            public static ushort ClearDigitalInCounter(byte ComPort, byte address, byte channel,
                                                        byte CheckSum, UInt16 TimeOut)
            {
                // The same I87K routine serves every class here; the channel at index 5 picks the
                // counter and the id at index 2 is the only field that differs between modules.
                // Nothing is read back.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87040;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;

                return I87K.ClearDigitalInCounter_87K(wBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Low_High (high active or low active)
            /// LatchValue :0: Off;1: On
            /// </summary>
            /// <param name="ComPort"></param>
            /// <param name="address"></param>
            /// <param name="Low_High"></param>
            /// <param name="CheckSum"></param>
            /// <param name="TimeOut"></param>
            /// <param name="LatchValue"></param>
            /// <returns></returns>
            //DigitalInLatch
            public static ushort DigitalInLatch(byte ComPort, byte address, byte Low_High, byte CheckSum, UInt16 TimeOut, out uint LatchValue)
            {
                // Low_High is sent in index 5, the position the counter calls use for the channel,
                // and the latched bits come back in wBuf[7], kept at full 32-bit width here; the
                // 16-input and 8-input classes cast the same word down to UInt16 or byte.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87040;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = Low_High;
                wBuf[6] = 0;

                errorCode = I87K.DigitalInLatch_87K(wBuf, fBuf, szSend, szReceive);
                LatchValue = wBuf[7];
                return errorCode;
            }
            //ClearDigitalInLatch
            public static ushort ClearDigitalInLatch(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut)
            {
                // Carries no channel or Low_High; only the header fields and the zero at index 6
                // are set, and index 5 keeps whatever the previous call left there.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87040;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;

                return I87K.ClearDigitalInLatch_87K(wBuf, fBuf, szSend, szReceive);
            }
        }
        /// <summary>
        /// 87041, 32 bit digital outputs
        /// </summary>
        public class i87041
        {
            public static ushort DO_32(byte ComPort, byte address, uint cdata, byte CheckSum, UInt16 TimeOut)
            {
                // wBuf must hold unsigned 32-bit words: it stores the id 0x87041 and the uint
                // cdata, and DigitalOutReadBack reads a uint back from it with no cast. Here cdata
                // at index 5 is the whole output word handed to DigitalOut_87K.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87041;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = cdata;
                wBuf[6] = 0;

                return I87K.DigitalOut_87K(wBuf, fBuf, szSend, szReceive);
            }

            public static ushort DO_Bit(byte ComPort, byte address, byte channel, byte on_off,
                                                            byte CheckSum, UInt16 TimeOut)
            {
                // Unlike DO_32, index 5 is not written; the bit number goes in index 7 and on_off
                // in index 8, the positions that 8K calls use for slot and Low_High. No check
                // limits channel or on_off to valid values in this wrapper.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87041;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;
                wBuf[7] = channel;
                wBuf[8] = on_off;

                return I87K.DigitalBitOut_87K(wBuf, fBuf, szSend, szReceive);
            }
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out uint DigitalValue)
            {
                // The output state comes back in wBuf[5], the same index DO_32 writes, and is
                // returned at full 32-bit width; the value is assigned even when the code signals
                // an error.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87041;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;

                errorCode = I87K.DigitalOutReadBack_87K(wBuf, fBuf, szSend, szReceive);
                DigitalValue = wBuf[5];
                return errorCode;
            }
        }
        /// <summary>
        /// 87051, 16 bit digital inputs
        /// </summary>
        public class i87051
        {
            //DI_16
            public static ushort DI_16(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out UInt16 DigitalValue)
            {
                // Same request as i87040.DI_32 with id 0x87051; the result word is cut to its low
                // 16 bits, so 0x18003 becomes 0x8003.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87051;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;

                errorCode = I87K.DigitalIn_87K(wBuf, fBuf, szSend, szReceive);
                DigitalValue = (UInt16)wBuf[5];
                return errorCode;
            }
            //DigtalInCount
            public static ushort DigitalInCounterRead(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 CounterValue)

            {
                // The byte channel is widened into the word at index 5; the count is returned from
                // wBuf[7] truncated to UInt16 and assigned regardless of the returned code.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87051;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;

                errorCode = I87K.DigitalInCounterRead_87K(wBuf, fBuf, szSend, szReceive);
                CounterValue = (UInt16)wBuf[7];
                return errorCode;
            }

            public static ushort ClearDigitalInCounter(byte ComPort, byte address, byte channel,
                                                        byte CheckSum, UInt16 TimeOut)
            {
                // Clears the counter of the channel in index 5; nothing is read back, so the I87K
                // code is returned as is.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87051;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;

                return I87K.ClearDigitalInCounter_87K(wBuf, fBuf, szSend, szReceive);
            }

            //DigitalInLatch
            public static ushort DigitalInLatch(byte ComPort, byte address, byte Low_High,
                                                byte CheckSum, UInt16 TimeOut, out UInt16 LatchValue)
            {
                // Latched bits come from wBuf[7] cast to UInt16, the width used by DI_16 in this
                // class.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87051;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = Low_High;
                wBuf[6] = 0;

                errorCode = I87K.DigitalInLatch_87K(wBuf, fBuf, szSend, szReceive);
                LatchValue = (UInt16)wBuf[7];
                return errorCode;
            }
            //ClearDigitalInLatch
            public static ushort ClearDigitalInLatch(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut)
            {
                // Sends only the header fields and the zero at index 6; no channel or Low_High is
                // passed.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87051;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;

                return I87K.ClearDigitalInLatch_87K(wBuf, fBuf, szSend, szReceive);
            }
        }
        /// <summary>
        /// 87052, 8 bit digital inputs
        /// </summary>
        public class i87052
        {
            //DI_8
            public static ushort DI_8(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte DigitalValue)
            {
                // Keeps only the low byte of wBuf[5]; a returned word of 0x1A5 gives DigitalValue
                // 0xA5.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87052;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;

                errorCode = I87K.DigitalIn_87K(wBuf, fBuf, szSend, szReceive);
                DigitalValue = (byte)wBuf[5];
                return errorCode;
            }
            //DigtalInCount
            public static ushort DigitalInCounterRead(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 CounterValue)
            {
                // Counter read with id 0x87052; the count is cut to 16 bits even though the input
                // reading in DI_8 is only 8 bits wide.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87052;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;

                errorCode = I87K.DigitalInCounterRead_87K(wBuf, fBuf, szSend, szReceive);
                CounterValue = (UInt16)wBuf[7];
                return errorCode;
            }

            public static ushort ClearDigitalInCounter(byte ComPort, byte address, byte channel,
                                                        byte CheckSum, UInt16 TimeOut)
            {
                // Channel in index 5 selects which counter the shared I87K routine clears.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87052;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;

                return I87K.ClearDigitalInCounter_87K(wBuf, fBuf, szSend, szReceive);
            }

            //DigitalInLatch
            public static ushort DigitalInLatch(byte ComPort, byte address, byte Low_High,
                                                byte CheckSum, UInt16 TimeOut, out byte LatchValue)
            {
                // The latched word in wBuf[7] is cut to a byte, matching DI_8, so any bits above
                // the low eight are dropped.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87052;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = Low_High;
                wBuf[6] = 0;

                errorCode = I87K.DigitalInLatch_87K(wBuf, fBuf, szSend, szReceive);
                LatchValue = (byte)wBuf[7];
                return errorCode;
            }
            //ClearDigitalInLatch
            public static ushort ClearDigitalInLatch(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut)
            {
                // Header-only request with id 0x87052 at index 2.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87052;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;

                return I87K.ClearDigitalInLatch_87K(wBuf, fBuf, szSend, szReceive);
            }
        }
        /// <summary>
        /// 87053, 16 bit digital inputs
        /// </summary>
        public class i87053
        {
            //DI_16
            public static ushort DI_16(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out UInt16 DigitalValue)
            {
                // Identical to i87051.DI_16 apart from the id 0x87053 at index 2; the result is
                // cut to 16 bits.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87053;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;

                errorCode = I87K.DigitalIn_87K(wBuf, fBuf, szSend, szReceive);
                DigitalValue = (UInt16)wBuf[5];
                return errorCode;
            }
            //DigtalInCount
            public static ushort DigitalInCounterRead(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 CounterValue)

            {
                // Count returned from wBuf[7] and truncated to UInt16, as in the other counter
                // reads.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87053;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;

                errorCode = I87K.DigitalInCounterRead_87K(wBuf, fBuf, szSend, szReceive);
                CounterValue = (UInt16)wBuf[7];
                return errorCode;
            }

            public static ushort ClearDigitalInCounter(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut)
            {
                // Clears the counter of the channel written at index 5; the I87K code is returned
                // directly.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87053;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;

                return I87K.ClearDigitalInCounter_87K(wBuf, fBuf, szSend, szReceive);
            }

            //DigitalInLatch
            public static ushort DigitalInLatch(byte ComPort, byte address, byte Low_High,
                                                byte CheckSum, UInt16 TimeOut, out UInt16 LatchValue)
            {
                // Low_High goes in index 5; latched bits return in wBuf[7] cast to UInt16.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87053;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = Low_High;
                wBuf[6] = 0;

                errorCode = I87K.DigitalInLatch_87K(wBuf, fBuf, szSend, szReceive);
                LatchValue = (UInt16)wBuf[7];
                return errorCode;
            }
            //ClearDigitalInLatch
            public static ushort ClearDigitalInLatch(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut)
            {
                // Header-only clear with id 0x87053.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87053;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;

                return I87K.ClearDigitalInLatch_87K(wBuf, fBuf, szSend, szReceive);
            }
        }
        /// <summary>
        /// 87054, 8 bit digital input & 8 bit digital output
        /// </summary>
        public class i87054
        {
            public static ushort DO_8(byte ComPort, byte address, byte cdata, byte CheckSum, UInt16 TimeOut)
            {
                // cdata is a byte, so it is widened into index 5 with the upper 24 bits zero and
                // at most the low 8 outputs can be set by this method.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87054;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = cdata;
                wBuf[6] = 0;

                return I87K.DigitalOut_87K(wBuf, fBuf, szSend, szReceive);
            }
            //DO_Bit
            public static ushort DO_Bit(byte ComPort, byte address, byte channel, byte on_off,
                                                            byte CheckSum, UInt16 TimeOut)
            {
                // Bit number at index 7 and on_off at index 8, with index 5 left unwritten, as in
                // i87041.DO_Bit.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87054;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;
                wBuf[7] = channel;
                wBuf[8] = on_off;

                return I87K.DigitalBitOut_87K(wBuf, fBuf, szSend, szReceive);
            }
            //DI_8
            public static ushort DI_8(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte DigitalValue)
            {
                // Index 5 is cleared to zero before the call and the reading is taken from the
                // same index afterwards, cut to its low byte.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87054;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = 0;
                wBuf[6] = 0;

                errorCode = I87K.DigitalIn_87K(wBuf, fBuf, szSend, szReceive);
                DigitalValue = (byte)wBuf[5];
                return errorCode;
            }
            //DigtalInCount
            public static ushort DigitalInCounterRead(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 CounterValue)

            {
                // Count from wBuf[7] truncated to UInt16, assigned whatever code is returned.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87054;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;

                errorCode = I87K.DigitalInCounterRead_87K(wBuf, fBuf, szSend, szReceive);
                CounterValue = (UInt16)wBuf[7];
                return errorCode;
            }

            public static ushort ClearDigitalInCounter(byte ComPort, byte address, byte channel,
                                                        byte CheckSum, UInt16 TimeOut)
            {
                // Clears the counter of the channel at index 5 through the shared I87K routine.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87054;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;

                return I87K.ClearDigitalInCounter_87K(wBuf, fBuf, szSend, szReceive);
            }
            //DigitalInLatch
            public static ushort DigitalInLatch(byte ComPort, byte address, byte Low_High,
                                                byte CheckSum, UInt16 TimeOut, out byte LatchValue)
            {
                // The latched word in wBuf[7] is cut to a byte to match DI_8.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87054;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = Low_High;
                wBuf[6] = 0;

                errorCode = I87K.DigitalInLatch_87K(wBuf, fBuf, szSend, szReceive);
                LatchValue = (byte)wBuf[7];
                return errorCode;
            }
            //ClearDigitalInLatch
            public static ushort ClearDigitalInLatch(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut)
            {
                // Header-only clear carrying the id 0x87054.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87054;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;

                return I87K.ClearDigitalInLatch_87K(wBuf, fBuf, szSend, szReceive);
            }
            //DigitalOutReadBack
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte DigitalValue)
            {
                // Reads the output state back from wBuf[5] and keeps its low byte, the same width
                // that DO_8 can write.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87054;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;

                errorCode = I87K.DigitalOutReadBack_87K(wBuf, fBuf, szSend, szReceive);
                DigitalValue = (byte)wBuf[5];
                return errorCode;
            }
        }
        /// <summary>
        /// 87055, 8 bit digital input & 8 bit digital output
        /// </summary>
        public partial class i87055
        {
            public static ushort DO_8(byte ComPort, byte address, byte cdata, byte CheckSum, UInt16 TimeOut)
            {
                // Same as i87054.DO_8 with id 0x87055: the byte cdata goes into index 5 with its
                // upper bits zero.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87055;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = cdata;
                wBuf[6] = 0;

                return I87K.DigitalOut_87K(wBuf, fBuf, szSend, szReceive);
            }
            //DO_Bit
            public static ushort DO_Bit(byte ComPort, byte address, byte channel, byte on_off,
                                                            byte CheckSum, UInt16 TimeOut)
            {
                // Bit number at index 7 and on_off at index 8; index 5 is not written.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87055;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;
                wBuf[7] = channel;
                wBuf[8] = on_off;

                return I87K.DigitalBitOut_87K(wBuf, fBuf, szSend, szReceive);
            }
            //DI_8
            public static ushort DI_8(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte DigitalValue)
            {
                // Index 5 is not cleared before the call here, unlike i87054.DI_8; the result is
                // read from it and cut to a byte.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87055;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;

                errorCode = I87K.DigitalIn_87K(wBuf, fBuf, szSend, szReceive);
                DigitalValue = (byte)wBuf[5];
                return errorCode;
            }
            //DigtalInCount
            public static ushort DigitalInCounterRead(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 CounterValue)

            {
                // Channel in index 5; the count returns in wBuf[7] truncated to UInt16.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87055;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;

                errorCode = I87K.DigitalInCounterRead_87K(wBuf, fBuf, szSend, szReceive);
                CounterValue = (UInt16)wBuf[7];
                return errorCode;
            }
        }
    }
}
