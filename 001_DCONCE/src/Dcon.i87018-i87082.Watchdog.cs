/*
 * Wraps device calls for several module types behind typed static methods that share one pattern.
 * Each method writes its arguments into fixed slots of the shared static buffers wBuf (or sBuf for
 * the watchdog calls), passes those buffers with fBuf, szSend and szReceive to an I87K or I7000
 * routine, copies results out of fixed slots of fBuf, wBuf or sBuf, and returns the routine's
 * UInt16 code. Slot 0 holds the port, 1 the address, 3 the checksum flag and 4 the timeout, and
 * slot 6 is zeroed. Each class writes its own constant into wBuf[2]. Every method reuses the same
 * static buffers and errorCode, so a result lasts only until the next call, and calls must not
 * overlap.
 */
using System;

namespace DCONCE
{
    public partial class Dcon
    {
        #region Dll Variable
        /// <summary>
        /// Analog input calls. The four reads differ only in which I87K routine runs and where the
        /// answer is taken from: AnalogIn and AnalogInFsr take fBuf[0], and AnalogInHex takes
        /// wBuf[7].
        /// </summary>
        public class i87018
        {
            /// <summary>
            /// Reads one channel, which is placed in wBuf[5]; the float answer is read from fBuf[0]
            /// once the routine returns.
            /// </summary>
            public static UInt16 AnalogIn(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87018;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                errorCode = I87K.AnalogIn_87K(wBuf, fBuf, szSend, szReceive);
                // fBuf[0] is copied whatever code the routine returned, so the return value has to
                // be checked before AnalogValue is used.
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Reads every channel in one request, with dataformat placed in wBuf[7]. The routine's
            /// eight floats are then taken from fBuf[0] through fBuf[7]. fdata must have at least
            /// eight elements or the copy loop throws IndexOutOfRangeException; calling with no
            /// trailing values passes an empty params array, which also throws.
            /// </summary>
            public static UInt16 AnalogIn_All(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, byte dataformat, params float[] fdata)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87018;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;
                wBuf[7] = dataformat;
                errorCode = I87K.AnalogInAll_87K(wBuf, fBuf, szSend, szReceive);
                // Copies into the caller's own array rather than returning a new one. Elements
                // past index 7 are left untouched, and the copy runs whatever code the routine
                // returned.
                for (int i = 0; i < 8; i++)
                {
                    fdata[i] = fBuf[i];
                }
                return errorCode;
            }
            /// <summary>
            /// Same request layout as AnalogIn, but routed through AnalogInHex_87K, which hands
            /// back a raw integer in wBuf[7] instead of a float in fBuf.
            /// </summary>
            public static UInt16 AnalogInHex(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 AnalogValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87018;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                errorCode = I87K.AnalogInHex_87K(wBuf, fBuf, szSend, szReceive);
                // The explicit cast keeps only the low 16 bits of the slot. For example, a slot
                // value of 0x12345 would come back as 0x2345.
                AnalogValue = (UInt16)wBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Goes through AnalogInFsr_87K; the channel slot and the fBuf[0] result slot are the
            /// same as in AnalogIn.
            /// </summary>
            public static UInt16 AnalogInFsr(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87018;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                errorCode = I87K.AnalogInFsr_87K(wBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
        }

        /// <summary>
        /// Same four input reads and the same buffer layout as the class above; only the constant
        /// written to wBuf[2] differs.
        /// </summary>
        public class i87019
        {
            public static UInt16 AnalogIn(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87019;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                errorCode = I87K.AnalogIn_87K(wBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// As in the other all-channel read, fdata needs room for eight values. Slot 5 is not
            /// written, because no channel is selected.
            /// </summary>
            public static UInt16 AnalogIn_All(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, byte dataformat, params float[] fdata)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87019;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;
                wBuf[7] = dataformat;
                errorCode = I87K.AnalogInAll_87K(wBuf, fBuf, szSend, szReceive);
                for (int i = 0; i < 8; i++)
                {
                    fdata[i] = fBuf[i];
                }
                return errorCode;
            }
            /// <summary>
            /// The raw reading comes back in wBuf[7] and is narrowed to 16 bits by the cast.
            /// </summary>
            public static UInt16 AnalogInHex(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 AnalogValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87019;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                errorCode = I87K.AnalogInHex_87K(wBuf, fBuf, szSend, szReceive);
                AnalogValue = (UInt16)wBuf[7];
                return errorCode;
            }
            public static UInt16 AnalogInFsr(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87019;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                errorCode = I87K.AnalogInFsr_87K(wBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }


        }
        /// <summary>
        /// Analog output calls. Writes send the value either as a float in fBuf[0] (AnalogOut,
        /// AnalogOutFsr) or as a raw integer in wBuf[7] (AnalogOutHex). The read-backs move the
        /// channel from wBuf[5] to wBuf[7] and zero wBuf[5].
        /// </summary>
        public class i87022
        {
            /// <summary>
            /// Writes one channel. The value travels in fBuf[0] and nothing is read afterwards, so
            /// the routine's code is returned directly.
            /// </summary>
            public static UInt16 AnalogOut(byte ComPort, byte address, byte channel, float fdata, byte CheckSum, UInt16 TimeOut)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87022;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                fBuf[0] = fdata;
                return I87K.AnalogOut_87K(wBuf, fBuf, szSend, szReceive);
            }
            public static UInt16 AnalogOutHex(byte ComPort, byte address, byte channel, UInt16 data, byte CheckSum, UInt16 TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87022;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                // The raw value goes in wBuf[7]. fBuf is still passed, but this method does not
                // fill it.
                wBuf[7] = data;

                return I87K.AnalogOutHex_87K(wBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Same slots as AnalogOut, routed through AnalogOutFsr_87K.
            /// </summary>
            public static UInt16 AnalogOutFsr(byte ComPort, byte address, byte channel, float fdata, byte CheckSum, UInt16 TimeOut)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87022;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                fBuf[0] = fdata;
                return I87K.AnalogOutFsr_87K(wBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Reads back the output value. Here the channel goes in wBuf[7] and wBuf[5] is zeroed,
            /// the reverse of the write methods. The float answer comes from fBuf[0].
            /// </summary>
            public static UInt16 AnalogOutReadBack(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87022;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                // Zeroing wBuf[5] removes any channel a previous write left there, so only wBuf[7]
                // carries the channel in this request.
                wBuf[5] = 0;
                wBuf[6] = 0;
                wBuf[7] = channel;
                errorCode = I87K.AnalogOutReadBack_87K(wBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Unlike AnalogInHex, the raw value is taken from wBuf[9], because wBuf[7] holds the
            /// channel in this request. The cast keeps the low 16 bits.
            /// </summary>
            public static UInt16 AnalogOutReadBackHex(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 AnalogValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87022;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = 0;
                wBuf[6] = 0;
                wBuf[7] = channel;
                errorCode = I87K.AnalogOutReadBackHex_87K(wBuf, fBuf, szSend, szReceive);
                AnalogValue = (UInt16)wBuf[9];
                return errorCode;
            }
            /// <summary>
            /// FSR read-back with the same layout as AnalogOutReadBack; the answer comes from
            /// fBuf[0].
            /// </summary>
            public static UInt16 AnalogOutReadBackFsr(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87022;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = 0;
                wBuf[6] = 0;
                wBuf[7] = channel;
                errorCode = I87K.AnalogOutReadBackFsr_87K(wBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }

        }

        /// <summary>
        /// Output calls limited to a float write and a float read-back, using the same slots as the
        /// class above, plus start-up value and configuration status calls.
        /// </summary>
        public class i87024
        {
            public static UInt16 AnalogOut(byte ComPort, byte address, byte channel, float fdata, byte CheckSum, UInt16 TimeOut)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87024;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                fBuf[0] = fdata;
                return I87K.AnalogOut_87K(wBuf, fBuf, szSend, szReceive);
            }
            public static UInt16 AnalogOutReadBack(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87024;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = 0;
                wBuf[6] = 0;
                wBuf[7] = channel;
                errorCode = I87K.AnalogOutReadBack_87K(wBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Takes no value argument: only the channel in wBuf[5] is supplied, and fBuf is passed
            /// with whatever it already holds. Only the routine's code is returned.
            /// </summary>
            public static UInt16 SetStartUpValue(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87024;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                return I87K.SetStartUpValue_87K(wBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// wBuf[7] is zeroed before the call. The stored start-up value for the channel is read
            /// from fBuf[0].
            /// </summary>
            public static UInt16 ReadStartUpValue(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float StartUpValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87024;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[7] = 0;
                errorCode = I87K.ReadStartUpValue_87K(wBuf, fBuf, szSend, szReceive);
                StartUpValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Returns two status words taken from wBuf[8] and wBuf[9], each widened to UInt32
            /// without loss. Status must have at least two elements or the assignment throws
            /// IndexOutOfRangeException.
            /// </summary>
            public static UInt16 ReadConfigurationStatus(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, params UInt32[] Status)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87024;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[7] = 0;
                errorCode = I87K.ReadConfigurationStatus_87K(wBuf, fBuf, szSend, szReceive);
                Status[0] = wBuf[8];
                Status[1] = wBuf[9];
                return errorCode;
            }





        }

        /// <summary>
        /// Same six output methods and the same slot layout as the first output class; only the
        /// constant in wBuf[2] differs.
        /// </summary>
        public class i87026
        {
            public static UInt16 AnalogOut(byte ComPort, byte address, byte channel, float fdata, byte CheckSum, UInt16 TimeOut)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87026;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                fBuf[0] = fdata;
                return I87K.AnalogOut_87K(wBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// The raw value goes in wBuf[7], the same slot the read-backs use for the channel.
            /// </summary>
            public static UInt16 AnalogOutHex(byte ComPort, byte address, byte channel, UInt16 data, byte CheckSum, UInt16 TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87026;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[7] = data;
                return I87K.AnalogOutHex_87K(wBuf, fBuf, szSend, szReceive);
            }

            public static UInt16 AnalogOutFsr(byte ComPort, byte address, byte channel, float fdata, byte CheckSum, UInt16 TimeOut)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87026;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                fBuf[0] = fdata;
                return I87K.AnalogOutFsr_87K(wBuf, fBuf, szSend, szReceive);
            }

            public static UInt16 AnalogOutReadBack(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87026;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = 0;
                wBuf[6] = 0;
                wBuf[7] = channel;
                errorCode = I87K.AnalogOutReadBack_87K(wBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// The raw read-back comes from wBuf[9], with the channel in wBuf[7] and wBuf[5]
            /// zeroed.
            /// </summary>
            public static UInt16 AnalogOutReadBackHex(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 AnalogValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87026;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = 0;
                wBuf[6] = 0;
                wBuf[7] = channel;
                errorCode = I87K.AnalogOutReadBackHex_87K(wBuf, fBuf, szSend, szReceive);
                AnalogValue = (UInt16)wBuf[9];
                return errorCode;
            }
            public static UInt16 AnalogOutReadBackFsr(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out float AnalogValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87026;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = 0;
                wBuf[6] = 0;
                wBuf[7] = channel;
                errorCode = I87K.AnalogOutReadBackFsr_87K(wBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
        }

        /// <summary>
        /// Counter calls. wBuf[8] carries a value on some requests and the status byte on replies,
        /// and counts and frequencies come back in wBuf[9].
        /// </summary>
        public class i87082
        {
            /// <summary>
            /// Puts 0 in wBuf[8] before the call. The overload below differs only in putting 2
            /// there and in also reading wBuf[10]. The count is copied into UInt32 without a cast.
            /// </summary>
            public static UInt16 ReadCounter(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt32 CounterValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87082;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[8] = 0;
                errorCode = I87K.ReadCounter(wBuf, fBuf, szSend, szReceive);
                CounterValue = wBuf[9];
                return errorCode;
            }
            /// <summary>
            /// Overflow is the low byte of wBuf[10]. For example, a slot value of 0x101 gives 1.
            /// </summary>
            public static UInt16 ReadCounter(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt32 CounterValue, out byte Overflow)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87082;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[8] = 2;
                errorCode = I87K.ReadCounter(wBuf, fBuf, szSend, szReceive);
                CounterValue = wBuf[9];
                Overflow = (byte)wBuf[10];
                return errorCode;
            }
            /// <summary>
            /// The frequency is read from wBuf[9], the same slot ReadCounter uses for its count,
            /// and is returned as UInt32.
            /// </summary>
            public static UInt16 ReadFreq(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt32 FreqValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87082;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                errorCode = I87K.ReadFreq(wBuf, fBuf, szSend, szReceive);
                FreqValue = wBuf[9];
                return errorCode;
            }
            /// <summary>
            /// Clears one channel's counter. Nothing is read afterwards, so only the routine's code
            /// is returned.
            /// </summary>
            public static UInt16 ClearCounter(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87082;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                return I87K.ClearCounter(wBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// SetStatus goes into wBuf[8], the same slot ReadCounterStatus reads its answer from.
            /// </summary>
            public static UInt16 SetCounterStatus(byte ComPort, byte address, byte channel, byte SetStatus, byte CheckSum, UInt16 TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87082;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                wBuf[8] = SetStatus;
                return I87K.SetCounterStatus(wBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// GetStatus is the low byte of wBuf[8] once the routine returns.
            /// </summary>
            public static UInt16 ReadCounterStatus(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out byte GetStatus)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x87082;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = channel;
                wBuf[6] = 0;
                errorCode = I87K.ReadCounterStatus(wBuf, fBuf, szSend, szReceive);
                GetStatus = (byte)wBuf[8];
                return errorCode;
            }
        }

        /// <summary>
        /// Watchdog and reset-status calls. These use sBuf and I7000 routines instead of wBuf and
        /// I87K, never write slot 2, and pass values in sBuf[5] and sBuf[7] in both directions.
        /// </summary>
        public class Watchdog
        {
            /// <summary>
            /// The reset status is narrowed to the low byte of sBuf[5] after the call.
            /// </summary>
            public static UInt16 ReadModuleResetStatus(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte ResetValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.ReadModuleResetStatus(sBuf, fBuf, szSend, szReceive);
                ResetValue = (byte)sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// HostWatchdog goes in sBuf[5] and IntervalTime in sBuf[7], the same slots
            /// ToReadHostWatchdog reads them back from.
            /// </summary>
            public static UInt16 ToSetupHostWatchdog(byte ComPort, byte address, byte HostWatchdog, UInt16 IntervalTime, byte CheckSum, UInt16 TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = HostWatchdog;
                sBuf[6] = 0x00;
                sBuf[7] = IntervalTime;
                return I7000.ToSetupHostWatchdog(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// IntervalTime is taken from sBuf[7] without a cast, so sBuf elements convert to
            /// UInt16 implicitly. HostWatchdog is narrowed to the low byte of sBuf[5].
            /// </summary>
            public static UInt16 ToReadHostWatchdog(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte HostWatchdog, out UInt16 IntervalTime)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.ToReadHostWatchdog(sBuf, fBuf, szSend, szReceive);
                HostWatchdog = (byte)sBuf[5];
                IntervalTime = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// The module's watchdog status is returned as the low byte of sBuf[5].
            /// </summary>
            public static UInt16 ReadModuleHostWatchdogStatus(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte ModuleHostWatchdog)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.ReadModuleHostWatchdogStatus(sBuf, fBuf, szSend, szReceive);
                ModuleHostWatchdog = (byte)sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Sends the reset request and returns only the routine's code; no slot is read
            /// afterwards.
            /// </summary>
            public static UInt16 ResetModuleHostWatchdogStatus(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                return I7000.ResetModuleHostWatchdogStatus(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Takes only the port, checksum flag and timeout. sBuf[1] is not written, so this
            /// method sets no module address.
            /// </summary>
            public static UInt16 HostIsOK(byte ComPort, byte CheckSum, UInt16 TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                return I7000.HostIsOK(sBuf, fBuf, szSend, szReceive);
            }
        }
        #endregion
    }
}
