/*
 * Wraps the commands of i7011, i7012, i7013 and i7014 modules as static methods. Each method packs
 * its arguments into the shared 16-bit array sBuf and the float array fBuf, then passes them with
 * the szSend and szReceive buffers to the I7000 routine of the same purpose. Every method writes
 * the com port, address, a module number matching its class name, the checksum flag and the
 * timeout into sBuf[0] to sBuf[4], and sets sBuf[6] to zero. Per-command inputs go to sBuf[5],
 * sBuf[7] or fBuf, and results come back through the same arrays. Because these arrays are static
 * members reachable from every nested class, each method copies its outputs right after its own
 * I7000 call, before another command can rewrite them.
 */
namespace DCONCE
{
    public partial class Dcon
    {
        public partial class i7011
        {
            /// <summary>
            /// Reads the analog input through I7000.AnalogInFsr. sBuf[5] and sBuf[6] are both
            /// cleared, so the request carries zeros there rather than whatever an earlier command
            /// left, and the float result is read from fBuf[0].
            /// </summary>
            public static ushort AnalogInFsr(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                // Slots 0 to 4 form the header that every command in this class builds in the same
                // order before calling into I7000.
                sBuf[0] = ComPort;
                sBuf[1] = address;
                // The module number is a 16-bit value, so sBuf must hold ushort-sized elements;
                // each class here writes its own number into this slot.
                sBuf[2] = 0x7011;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                // The status is kept in the shared errorCode field so the out parameter can be
                // filled before the same value is returned.
                errorCode = I7000.AnalogInFsr(sBuf, fBuf, szSend, szReceive);

                // fBuf[0] is copied whatever errorCode reports, so callers should check the return
                // value before using AnalogValue.
                AnalogValue = fBuf[0];

                return errorCode;
            }

            /// <summary>
            /// Reads the digital input state through I7000.DigitalIn. sBuf[5] is not written before
            /// the call, and the method takes its result from that slot afterward.
            /// </summary>
            public static ushort DI_1(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7011;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.DigitalIn(sBuf, fBuf, szSend, szReceive);

                // The cast keeps only the low 8 bits of the 16-bit slot, e.g. 0x0101 becomes 0x01.
                DigitalValue = (byte)sBuf[5];

                return errorCode;
            }

            /// <summary>
            /// Sends cdata in sBuf[5] as the output value. The status from I7000.DigitalOut is
            /// returned directly and is not stored in errorCode.
            /// </summary>
            public static ushort DO_2(byte ComPort, byte address, byte cdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7011;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0;

                return I7000.DigitalOut(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Carries two values in one request: PowerOnValue in sBuf[5] and SafeValue in sBuf[7],
            /// with sBuf[6] zeroed between them as in the other commands.
            /// </summary>
            public static ushort SetPowerOnSafeValue(byte ComPort, byte address, byte PowerOnValue, byte SafeValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7011;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = PowerOnValue;
                sBuf[6] = 0;
                // sBuf[7] is an input here, whereas the read commands below take their results
                // from it, so the slot's role depends on the command.
                sBuf[7] = SafeValue;

                return I7000.SetPowerOnSafeValue(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// This command appears only in i7011 and calls the module-specific
            /// I7000.ThermocoupleOpen_7011. The open or closed indication is read back from sBuf[5]
            /// as a byte.
            /// </summary>
            public static ushort ThermocoupleOpen(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte Close_Open)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7011;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ThermocoupleOpen_7011(sBuf, fBuf, szSend, szReceive);
                Close_Open = (byte)sBuf[5];

                return errorCode;
            }

            /// <summary>
            /// Momentary_Latch is placed in sBuf[5] as the alarm mode selector. The byte is passed
            /// through without range checks, so any value reaches I7000.EnableAlarm.
            /// </summary>
            public static ushort EnableAlarm(byte ComPort, byte address,  byte Momentary_Latch, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7011;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Momentary_Latch;
                sBuf[6] = 0;
                return I7000.EnableAlarm(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// The request carries only the common header. The I7000 status is returned straight to
            /// the caller.
            /// </summary>
            public static ushort DisableAlarm(byte ComPort, byte address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7011;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.DisableAlarm(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Also a header-only request; like DisableAlarm, it returns the status without
            /// touching errorCode or any out value.
            /// </summary>
            public static ushort ClearLatchAlarm(byte ComPort, byte address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7011;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.ClearLatchAlarm(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Low_High in sBuf[5] chooses which limit to write, and the limit itself travels as a
            /// float in fBuf[0]. Both must be in place before the call, because
            /// I7000.SetAlarmLimitValue receives only the buffers.
            /// </summary>
            public static ushort SetAlarmLimitValue(byte ComPort, byte address, byte Low_High, float AlarmValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7011;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0;
                fBuf[0] = AlarmValue;
                return I7000.SetAlarmLimitValue(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Uses the same Low_High selector in sBuf[5] as SetAlarmLimitValue, but reads the
            /// chosen limit back from fBuf[0] after the call instead of writing it.
            /// </summary>
            public static ushort ReadAlarmLimitValue(byte ComPort, byte address, byte Low_High, byte CheckSum, ushort TimeOut, out float AlarmValue)
            {

                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7011;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0;
                errorCode = I7000.ReadAlarmLimitValue(sBuf, fBuf, szSend, szReceive);

                AlarmValue = fBuf[0];

                return errorCode;
            }

            /// <summary>
            /// Returns two results: AlarmState from sBuf[7] and Digital_Output from sBuf[8], each
            /// narrowed to a byte. This is the only command here that reads sBuf[8], so sBuf must
            /// have at least nine elements.
            /// </summary>
            public static ushort ReadOutputAlarmState(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte AlarmState, out byte Digital_Output)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7011;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadOutputAlarmState(sBuf, fBuf, szSend, szReceive);

                // Both slots are read after the call regardless of errorCode. Each cast drops the
                // high byte, e.g. 0x0203 becomes 0x03.
                AlarmState = (byte)sBuf[7];
                Digital_Output = (byte)sBuf[8];

                return errorCode;
            }

            /// <summary>
            /// The counter is read from sBuf[7] without a cast. CounterValue and the slot are both
            /// ushort, so all 16 bits are kept, e.g. 0x1234 stays 4660.
            /// </summary>
            public static ushort ReadEventCounter(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out ushort CounterValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7011;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadEventCounter(sBuf, fBuf, szSend, szReceive);

                CounterValue = sBuf[7];

                return errorCode;
            }

            /// <summary>
            /// Header-only request sent through I7000.ClearEventCounter, whose status is returned
            /// directly.
            /// </summary>
            public static ushort ClearEventCounter(byte ComPort, byte address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7011;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.ClearEventCounter(sBuf, fBuf, szSend, szReceive);
            }
        }

        /// <summary>
        /// Besides AnalogIn and AnalogInHex, its methods match the i7011 methods above except
        /// ThermocoupleOpen, and differ only in writing 0x7012 into sBuf[2].
        /// </summary>
        public class i7012
        {
            /// <summary>
            /// Reads the analog input through I7000.AnalogIn into fBuf[0]. AnalogInFsr below builds
            /// the same buffer layout and differs only in which I7000 routine fills fBuf[0].
            /// </summary>
            public static ushort AnalogIn(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.AnalogIn(sBuf, fBuf, szSend, szReceive);

                AnalogValue = fBuf[0];

                return errorCode;
            }

            /// <summary>
            /// Returns the raw 16-bit reading from sBuf[7] instead of a float. fBuf is passed along
            /// but is not read by this method.
            /// </summary>
            public static ushort AnalogInHex(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out ushort AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInHex(sBuf, fBuf, szSend, szReceive);

                // No cast is needed because AnalogValue and the sBuf slot are both ushort, so the
                // full value is kept.
                AnalogValue = sBuf[7];

                return errorCode;
            }

            /// <summary>
            /// The request is identical to AnalogIn's; the result is produced by I7000.AnalogInFsr
            /// and read from fBuf[0].
            /// </summary>
            public static ushort AnalogInFsr(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInFsr(sBuf, fBuf, szSend, szReceive);

                AnalogValue = fBuf[0];

                return errorCode;
            }

            /// <summary>
            /// The reading comes back in sBuf[5], which is not set before the call, and is narrowed
            /// to its low byte.
            /// </summary>
            public static ushort DI_1(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.DigitalIn(sBuf, fBuf, szSend, szReceive);

                DigitalValue = (byte)sBuf[5];

                return errorCode;
            }

            /// <summary>
            /// cdata goes in sBuf[5]; the DigitalOut status is returned without being saved to
            /// errorCode.
            /// </summary>
            public static ushort DO_2(byte ComPort, byte address, byte cdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0;

                return I7000.DigitalOut(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// PowerOnValue and SafeValue share one request in sBuf[5] and sBuf[7].
            /// </summary>
            public static ushort SetPowerOnSafeValue(byte ComPort, byte address, byte PowerOnValue, byte SafeValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = PowerOnValue;
                sBuf[6] = 0;
                sBuf[7] = SafeValue;

                return I7000.SetPowerOnSafeValue(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// The mode byte is sent in sBuf[5] without validation.
            /// </summary>
            public static ushort EnableAlarm(byte ComPort, byte address, byte Momentary_Latch, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Momentary_Latch;
                sBuf[6] = 0;
                return I7000.EnableAlarm(sBuf, fBuf, szSend, szReceive);
            }

            public static ushort DisableAlarm(byte ComPort, byte address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.DisableAlarm(sBuf, fBuf, szSend, szReceive);
            }

            public static ushort ClearLatchAlarm(byte ComPort, byte address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.ClearLatchAlarm(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// fBuf[0] carries the limit and sBuf[5] selects low or high. Both are written before
            /// the buffers are passed to I7000.SetAlarmLimitValue.
            /// </summary>
            public static ushort SetAlarmLimitValue(byte ComPort, byte address, byte Low_High, float AlarmValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0;
                fBuf[0] = AlarmValue;
                return I7000.SetAlarmLimitValue(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// The selected limit is copied from fBuf[0] after the call, even when errorCode
            /// reports a failure.
            /// </summary>
            public static ushort ReadAlarmLimitValue(byte ComPort, byte address, byte Low_High, byte CheckSum, ushort TimeOut, out float AlarmValue)
            {

                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0;
                errorCode = I7000.ReadAlarmLimitValue(sBuf, fBuf, szSend, szReceive);

                AlarmValue = fBuf[0];

                return errorCode;
            }

            /// <summary>
            /// AlarmState and Digital_Output come from sBuf[7] and sBuf[8] and keep only their low
            /// bytes.
            /// </summary>
            public static ushort ReadOutputAlarmState(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte AlarmState, out byte Digital_Output)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadOutputAlarmState(sBuf, fBuf, szSend, szReceive);

                AlarmState = (byte)sBuf[7];
                Digital_Output = (byte)sBuf[8];

                return errorCode;
            }

            /// <summary>
            /// The counter in sBuf[7] is returned at full 16-bit width.
            /// </summary>
            public static ushort ReadEventCounter(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out ushort CounterValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadEventCounter(sBuf, fBuf, szSend, szReceive);

                CounterValue = sBuf[7];

                return errorCode;
            }

            public static ushort ClearEventCounter(byte ComPort, byte address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7012;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.ClearEventCounter(sBuf, fBuf, szSend, szReceive);
            }
        }

        /// <summary>
        /// Exposes only the three analog reads, each writing 0x7013 into sBuf[2]. This class
        /// defines no digital, alarm or counter commands.
        /// </summary>
        public class i7013
        {
            public static ushort AnalogIn(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7013;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.AnalogIn(sBuf, fBuf, szSend, szReceive);

                AnalogValue = fBuf[0];

                return errorCode;
            }

            /// <summary>
            /// The raw reading is taken whole from sBuf[7]; fBuf is left unread.
            /// </summary>
            public static ushort AnalogInHex(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out ushort AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7013;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInHex(sBuf, fBuf, szSend, szReceive);

                AnalogValue = sBuf[7];

                return errorCode;
            }

            /// <summary>
            /// Uses the same layout as AnalogIn but is dispatched to I7000.AnalogInFsr.
            /// </summary>
            public static ushort AnalogInFsr(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7013;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInFsr(sBuf, fBuf, szSend, szReceive);

                AnalogValue = fBuf[0];

                return errorCode;
            }
        }

        public partial class i7014
        {
            /// <summary>
            /// Starts the i7014 command set, which writes 0x7014 into sBuf[2] and adds
            /// linear-mapping commands after the alarm and counter ones. The float reading is taken
            /// from fBuf[0].
            /// </summary>
            public static ushort AnalogIn(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.AnalogIn(sBuf, fBuf, szSend, szReceive);

                AnalogValue = fBuf[0];

                return errorCode;
            }

            /// <summary>
            /// Returns the unconverted 16-bit value from sBuf[7] rather than a float.
            /// </summary>
            public static ushort AnalogInHex(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out ushort AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInHex(sBuf, fBuf, szSend, szReceive);

                AnalogValue = sBuf[7];

                return errorCode;
            }

            public static ushort AnalogInFsr(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInFsr(sBuf, fBuf, szSend, szReceive);

                AnalogValue = fBuf[0];

                return errorCode;
            }

            /// <summary>
            /// The digital state is returned in sBuf[5] and narrowed to a byte.
            /// </summary>
            public static ushort DI_1(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.DigitalIn(sBuf, fBuf, szSend, szReceive);

                DigitalValue = (byte)sBuf[5];

                return errorCode;
            }

            public static ushort DO_2(byte ComPort, byte address, byte cdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0;

                return I7000.DigitalOut(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// SafeValue in sBuf[7] is sent alongside PowerOnValue in sBuf[5].
            /// </summary>
            public static ushort SetPowerOnSafeValue(byte ComPort, byte address, byte PowerOnValue, byte SafeValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = PowerOnValue;
                sBuf[6] = 0;
                sBuf[7] = SafeValue;

                return I7000.SetPowerOnSafeValue(sBuf, fBuf, szSend, szReceive);
            }

            public static ushort EnableAlarm(byte ComPort, byte address, byte Momentary_Latch, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Momentary_Latch;
                sBuf[6] = 0;
                return I7000.EnableAlarm(sBuf, fBuf, szSend, szReceive);
            }

            public static ushort DisableAlarm(byte ComPort, byte address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.DisableAlarm(sBuf, fBuf, szSend, szReceive);
            }

            public static ushort ClearLatchAlarm(byte ComPort, byte address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.ClearLatchAlarm(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Both the Low_High selector and the float limit must be set before the I7000 call
            /// reads the buffers.
            /// </summary>
            public static ushort SetAlarmLimitValue(byte ComPort, byte address, byte Low_High, float AlarmValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0;
                fBuf[0] = AlarmValue;
                return I7000.SetAlarmLimitValue(sBuf, fBuf, szSend, szReceive);
            }

            public static ushort ReadAlarmLimitValue(byte ComPort, byte address, byte Low_High, byte CheckSum, ushort TimeOut, out float AlarmValue)
            {

                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0;
                errorCode = I7000.ReadAlarmLimitValue(sBuf, fBuf, szSend, szReceive);

                AlarmValue = fBuf[0];

                return errorCode;
            }

            /// <summary>
            /// Two outputs are narrowed from sBuf[7] and sBuf[8] after the call.
            /// </summary>
            public static ushort ReadOutputAlarmState(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte AlarmState, out byte Digital_Output)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadOutputAlarmState(sBuf, fBuf, szSend, szReceive);

                AlarmState = (byte)sBuf[7];
                Digital_Output = (byte)sBuf[8];

                return errorCode;
            }

            /// <summary>
            /// CounterValue keeps all 16 bits of sBuf[7].
            /// </summary>
            public static ushort ReadEventCounter(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out ushort CounterValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadEventCounter(sBuf, fBuf, szSend, szReceive);

                CounterValue = sBuf[7];

                return errorCode;
            }

            public static ushort ClearEventCounter(byte ComPort, byte address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.ClearEventCounter(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Places four floats in fBuf[0] to fBuf[3] in the order source low, source high,
            /// target low, target high, so fBuf must hold at least four elements. sBuf[5] carries
            /// nothing for this command. With sample numbers, a source range of 4 to 20 and a
            /// target range of 0 to 100 would occupy the slots as 4, 20, 0, 100.
            /// </summary>
            public static ushort SetupLinearMapping(byte ComPort, byte address, float fSourceLow, float fSourceHigh, float fTargetLow, float fTargetHigh,  byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                // The order of these four writes only has to match the slot order; all four are in
                // place before I7000.SetupLinearMapping runs.
                fBuf[0] = fSourceLow;
                fBuf[1] = fSourceHigh;
                fBuf[2] = fTargetLow;
                fBuf[3] = fTargetHigh;
                return I7000.SetupLinearMapping(sBuf, fBuf, szSend, szReceive);
            }


            /// <summary>
            /// Header-only request sent through I7000.EnableLinearMapping. It pairs with
            /// DisableLinearMapping below, which builds the identical request and differs only in
            /// the I7000 routine it calls.
            /// </summary>
            public static ushort EnableLinearMapping(byte ComPort, byte address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.EnableLinearMapping(sBuf, fBuf, szSend, szReceive);
            }


            /// <summary>
            /// Builds the same header-only request as EnableLinearMapping and returns the status
            /// from I7000.DisableLinearMapping.
            /// </summary>
            public static ushort DisableLinearMapping(byte ComPort, byte address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.DisableLinearMapping(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Reads the mapping status, which comes back in sBuf[5] and is narrowed to a byte.
            /// </summary>
            public static ushort ReadLinearMappingStatus(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte MapStatus)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;

                // errorCode is saved before sBuf[5] is copied, so the status is returned unchanged
                // after MapStatus is filled.
                errorCode = I7000.ReadLinearMappingStatus(sBuf, fBuf, szSend, szReceive);
                MapStatus = (byte)sBuf[5];

                return errorCode;
            }

        }
    }
}
