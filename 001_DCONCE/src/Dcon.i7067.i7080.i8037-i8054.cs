/*
 * Static wrappers that drive digital-output and counter modules by filling fixed slots of shared
 * buffers and handing them to I7000 or I8000 routines. Every method writes ComPort, address, a
 * module number, CheckSum and TimeOut into slots 0 to 4 of sBuf or wBuf, sets slot 6 to 0, and
 * places its own arguments in slot 5, slots 7 and up, fBuf or an extra call argument. It then
 * calls one I7000 or I8000 function along with szSend and szReceive. Read methods copy results out
 * of the same buffer slots after that call, so one buffer carries both the request and the reply.
 * All classes here share these static buffers and the errorCode field, so each call overwrites the
 * slots the previous call left behind.
 */
using System;

namespace DCONCE
{
    public partial class Dcon
    {

        #region i7067

        public partial class i7067
        {
            /// <summary>
            /// Sets one output channel. The 7067 layout puts channel in slot 7 and on_off in slot
            /// 8, the reverse of the i8041, i8042 and i8054 DO_Bit methods, which put on_off in
            /// slot 5 and channel in slot 8 because slot 7 holds their slot argument.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7067;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                sBuf[7] = channel;
                sBuf[8] = on_off;
                return I7000.DigitalBitOut(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Stores cdata in slot 5. SetPowerOnValueForDo below builds the same request slot for
            /// slot, so only the I7000 routine that is called decides which stored value changes.
            /// </summary>
            public static ushort SetSafeValueForDo(byte ComPort, byte address, byte cdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7067;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0;
                return I7000.SetSafeValueForDo(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Same request layout as SetSafeValueForDo. Only the I7000 routine differs.
            /// </summary>
            public static ushort SetPowerOnValueForDo(byte ComPort, byte address, byte cdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7067;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0;
                return I7000.SetPowerOnValueForDo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// The result is read from slot 5 after the call, and the byte cast keeps only its low
            /// 8 bits, so 0x01A5 would come back as 0xA5. PowerOnValue is assigned whatever the
            /// returned code is, so callers should check the return value before trusting it.
            /// </summary>
            public static ushort ReadPowerOnValueForDo(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte PowerOnValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7067;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadPowerOnValueForDo(sBuf, fBuf, szSend, szReceive);
                PowerOnValue = (byte)sBuf[5];
                return errorCode;
            }

            /// <summary>
            /// Mirrors ReadPowerOnValueForDo but calls I7000.ReadSafeValueForDo. The value again
            /// comes from the low byte of slot 5 and is set even when the call reports an error.
            /// </summary>
            public static ushort ReadSafeValueForDo(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte SafeValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7067;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadSafeValueForDo(sBuf, fBuf, szSend, szReceive);
                SafeValue = (byte)sBuf[5];
                return errorCode;
            }

            /// <summary>
            /// Reads the current output state back from slot 5 as a single byte. Pairs with DO_Bit,
            /// whose written channel state this reflects once the call succeeds.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7067;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.DigitalOutReadBack(sBuf, fBuf, szSend, szReceive);
                DigitalValue = (byte)sBuf[5];
                return errorCode;
            }

        }
 
        #endregion i7067

        #region i7080
        /// <summary>
        /// Wrappers for module 7080. Every request carries 0x7080 in slot 2 and usually a counter
        /// index or mode in slot 5. On reads, 32-bit counter values come back split across slot 7
        /// (high 16 bits) and slot 8 (low 16 bits); on writes, they are passed to I7000 as a
        /// separate argument instead of through sBuf.
        /// </summary>
        public class i7080
        { 
            /// <summary>
            /// Writes the whole output byte cdata into slot 5 and calls the generic
            /// I7000.DigitalOut rather than a 7080-specific routine.
            /// </summary>
            public static ushort DO_2(byte ComPort, byte address, byte cdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0;
                return I7000.DigitalOut(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Slot 5 selects the counter. The count is rebuilt as the high half shifted left 16
            /// plus the low half: slot 7 = 0x0001 and slot 8 = 0x0002 give 0x00010002 = 65538. The
            /// uint cast makes the sum a uint, so a high half of 0x8000 or more yields a value
            /// above 2^31 rather than a negative int.
            /// </summary>
            public static ushort CounterIn(byte ComPort, byte address, byte counter, byte CheckSum, ushort TimeOut, out uint CounterValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = counter;
                sBuf[6] = 0;
                errorCode = I7000.CounterIn_7080(sBuf, fBuf, szSend, szReceive);
                CounterValue = ((uint)sBuf[7] << 16) + sBuf[8];
                return errorCode;
            }

            /// <summary>
            /// Uses the same slot 7/slot 8 join as CounterIn, so slot 7 = 0 and slot 8 = 0xFFFF
            /// gives a maximum of 65535.
            /// </summary>
            public static ushort ReadCounterMaxValue(byte ComPort, byte address, byte counter, byte CheckSum, ushort TimeOut, out uint MaxValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = counter;
                sBuf[6] = 0;
                errorCode = I7000.ReadCounterMaxValue_7080(sBuf, fBuf, szSend, szReceive);
                MaxValue = ((uint)sBuf[7] << 16) + sBuf[8];
                return errorCode;
            }

            /// <summary>
            /// MaxValue is not stored in sBuf. It is handed to I7000.SetCounterMaxValue_7080 as its
            /// own uint argument, so only the counter index in slot 5 travels in the buffer.
            /// </summary>
            public static ushort SetCounterMaxValue(byte ComPort, byte address, byte counter, uint MaxValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = counter;
                sBuf[6] = 0;
                return I7000.SetCounterMaxValue_7080(sBuf, fBuf, szSend, szReceive, MaxValue);
            }

            /// <summary>
            /// The alarm limit is rebuilt from slots 7 and 8 exactly as CounterIn does, with the
            /// high half taken from slot 7.
            /// </summary>
            public static ushort ReadAlarmLimitValue(byte ComPort, byte address, byte counter, byte CheckSum, ushort TimeOut, out uint AlarmValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = counter;
                sBuf[6] = 0;
                errorCode = I7000.ReadAlarmLimitValue_7080(sBuf, fBuf, szSend, szReceive);
                AlarmValue = ((uint)sBuf[7] << 16) + sBuf[8];
                return errorCode;
            }

            /// <summary>
            /// Slot 5 carries mode here instead of a counter index, and AlarmValue goes whole as a
            /// separate argument. The read counterpart, ReadAlarmLimitValue, selects by counter
            /// instead.
            /// </summary>
            public static ushort SetAlarmLimitValue(byte ComPort, byte address, byte mode, uint AlarmValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = mode;
                sBuf[6] = 0;
                return I7000.SetAlarmLimitValue_7080(sBuf, fBuf, szSend, szReceive, AlarmValue);
            }

            /// <summary>
            /// The plain 7080 form takes a counter index in slot 5. Compare
            /// EnableCounterAlarm_7080D, which takes a mode in the same slot.
            /// </summary>
            public static ushort EnableCounterAlarm_7080(byte ComPort, byte address, byte counter, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = counter;
                sBuf[6] = 0;
                return I7000.EnableCounterAlarm_7080(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Counterpart of EnableCounterAlarm_7080, with the counter index in slot 5.
            /// </summary>
            public static ushort DisableCounterAlarm_7080(byte ComPort, byte address, byte counter, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = counter;
                sBuf[6] = 0;
                return I7000.DisableCounterAlarm_7080(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// The 7080D form puts mode in slot 5 where EnableCounterAlarm_7080 puts a counter
            /// index.
            /// </summary>
            public static ushort EnableCounterAlarm_7080D(byte ComPort, byte address, byte mode, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = mode;
                sBuf[6] = 0;
                return I7000.EnableCounterAlarm_7080D(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Takes neither counter nor mode, so only the common slots 0 to 4 and slot 6 are
            /// written before the call.
            /// </summary>
            public static ushort DisableCounterAlarm_7080D(byte ComPort, byte address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.DisableCounterAlarm_7080D(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Status comes from slot 7, not slot 5, since slot 5 holds the counter index sent with
            /// the request. Only the low byte is kept.
            /// </summary>
            public static ushort ReadCounterStatus(byte ComPort, byte address, byte counter, byte CheckSum, ushort TimeOut, out byte CounterStatus)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = counter;
                sBuf[6] = 0;
                errorCode = I7000.ReadCounterStatus_7080(sBuf, fBuf, szSend, szReceive);
                CounterStatus = (byte)sBuf[7];
                return errorCode;
            }

            /// <summary>
            /// The counter to reset is selected through slot 5. Nothing is read back beyond the
            /// returned code.
            /// </summary>
            public static ushort ClearCounter(byte ComPort, byte address, byte counter, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = counter;
                sBuf[6] = 0;
                return I7000.ClearCounter_7080(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Two results come back: the alarm state from slot 7 and the digital output from slot
            /// 8. Each is cut to its low byte.
            /// </summary>
            public static ushort ReadOutputAlarmState(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte AlarmState, out byte Digital_Output)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadOutputAlarmState_7080(sBuf, fBuf, szSend, szReceive);
                AlarmState = (byte)sBuf[7];
                Digital_Output = (byte)sBuf[8];
                return errorCode;
            }

            /// <summary>
            /// The mode value goes in slot 5. ReadInputSignalMode returns it from slot 7.
            /// </summary>
            public static ushort SetInputSignalMode(byte ComPort, byte address, byte mode, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = mode;
                sBuf[6] = 0;
                return I7000.SetInputSignalMode_7080(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Unlike the other reads, slot 5 is set to 0 before the call. The result is taken from
            /// slot 7 as a full 16-bit value with no byte cast.
            /// </summary>
            public static ushort ReadInputSignalMode(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out ushort InputSignal)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.ReadInputSignalMode_7080(sBuf, fBuf, szSend, szReceive);
                InputSignal = sBuf[7];
                return errorCode;
            }

            /// <summary>
            /// PresetValue is passed whole to I7000 as an argument. The counter index alone goes
            /// through slot 5.
            /// </summary>
            public static ushort PresetCounterValue(byte ComPort, byte address, byte counter, uint PresetValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = counter;
                sBuf[6] = 0;
                return I7000.PresetCounterValue_7080(sBuf, fBuf, szSend, szReceive, PresetValue);
            }

            /// <summary>
            /// Reads the preset back with the same high/low join as CounterIn: slot 7 = 0x0010 and
            /// slot 8 = 0 give 0x00100000 = 1048576.
            /// </summary>
            public static ushort ReadPresetCounterValue(byte ComPort, byte address, byte counter, byte CheckSum, ushort TimeOut, out uint PresetValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = counter;
                sBuf[6] = 0;
                errorCode = I7000.ReadPresetCounterValue_7080(sBuf, fBuf, szSend, szReceive);
                PresetValue = ((uint)sBuf[7] << 16) + sBuf[8];
                return errorCode;
            }

            /// <summary>
            /// Stop_Start is placed in slot 7, after the counter index in slot 5, so a single
            /// request selects the counter and its run state together.
            /// </summary>
            public static ushort StartCounting(byte ComPort, byte address, byte counter, byte Stop_Start, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = counter;
                sBuf[6] = 0;
                sBuf[7] = Stop_Start;
                return I7000.StartCounting_7080(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Stores mode in slot 5. ReadModuleMode reads it back from the same slot.
            /// </summary>
            public static ushort SetModuleMode(byte ComPort, byte address, byte mode, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = mode;
                sBuf[6] = 0;
                return I7000.SetModuleMode_7080(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Reads the mode from slot 5, the slot SetModuleMode writes, keeping only the low
            /// byte.
            /// </summary>
            public static ushort ReadModuleMode(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte mode)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadModuleMode_7080(sBuf, fBuf, szSend, szReceive);
                mode = (byte)sBuf[5];
                return errorCode;
            }

            /// <summary>
            /// The voltage travels in fBuf[0], the float buffer, while Low_High in slot 5 selects
            /// which level is set. Any float left in fBuf[0] by an earlier call is overwritten.
            /// </summary>
            public static ushort SetLevelVolt(byte ComPort, byte address, byte Low_High, float LevelVolt, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0;
                fBuf[0] = LevelVolt;
                return I7000.SetLevelVolt_7080(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Low_High in slot 5 picks the level, and the reply is taken from fBuf[0]. It is set
            /// whatever the returned code is.
            /// </summary>
            public static ushort ReadLevelVolt(byte ComPort, byte address, byte Low_High, byte CheckSum, ushort TimeOut, out float LevelVolt)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0;
                errorCode = I7000.ReadLevelVolt_7080(sBuf, fBuf, szSend, szReceive);
                LevelVolt = fBuf[0];
                return errorCode;
            }

            /// <summary>
            /// MinWidth is passed to I7000 as a separate int argument rather than written into
            /// sBuf.
            /// </summary>
            public static ushort SetMinSignalWidth(byte ComPort, byte address, byte Low_High, int MinWidth, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0;
                return I7000.SetMinSignalWidth_7080(sBuf, fBuf, szSend, szReceive, MinWidth);
            }

            /// <summary>
            /// MinWidth is taken from slot 7 alone, not from a slot 7/slot 8 pair, so it can never
            /// exceed what one sBuf slot holds.
            /// </summary>
            public static ushort ReadMinSignalWidth(byte ComPort, byte address, byte Low_High, byte CheckSum, ushort TimeOut, out int MinWidth)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0;
                errorCode = I7000.ReadMinSignalWidth_7080(sBuf, fBuf, szSend, szReceive);
                MinWidth = sBuf[7];
                return errorCode;
            }

            /// <summary>
            /// Slot 5 takes Low_High_None. ReadGateMode reads the setting back from slot 5 as well.
            /// </summary>
            public static ushort SetGateMode(byte ComPort, byte address, byte Low_High_None, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High_None;
                sBuf[6] = 0;
                return I7000.SetGateMode_7080(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// The gate mode comes back in slot 5 and is reduced to its low byte.
            /// </summary>
            public static ushort ReadGateMode(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte GateMode)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadGateMode_7080(sBuf, fBuf, szSend, szReceive);
                GateMode = (byte)sBuf[5];
                return errorCode;
            }

            /// <summary>
            /// The display value is written to fBuf[0]. No per-call selector goes in slot 5 for
            /// this request.
            /// </summary>
            public static ushort DataToLED(byte ComPort, byte address, float fOutValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                fBuf[0] = fOutValue;
                return I7000.DataToLED_7080(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Fills more slots than any other request here: frequency_time in slot 5, New_Address
            /// in slot 7, Type in slot 8, Baudrate in slot 9 and CheckSum_Address in slot 10.
            /// CheckSum still fills slot 3 like every other call, separate from the
            /// CheckSum_Address value in slot 10.
            /// </summary>
            public static ushort SetConfiguration(byte ComPort, byte address, byte frequency_time, byte New_Address, Byte Type, ushort Baudrate, byte CheckSum_Address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7080;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = frequency_time;
                sBuf[6] = 0;
                sBuf[7] = New_Address;
                sBuf[8] = Type;
                sBuf[9] = Baudrate;
                sBuf[10] = CheckSum_Address;
                return I7000.SetConfiguration_7080(sBuf, fBuf, szSend, szReceive);
            }
        }
        #endregion i7080

        #region i8037

        /// <summary>
        /// 8000-series wrappers use wBuf and I8000 instead of sBuf and I7000. In these classes slot
        /// 7 carries the slot argument, so bit writes move the channel to slot 8.
        /// </summary>
        public class i8037
        {
            /// <summary>
            /// cdata goes whole into slot 5 and slot goes into slot 7. The same I8000.DigitalOut_8K
            /// routine also serves i8041, i8042 and i8054, which are told apart only by the value
            /// in slot 2.
            /// </summary>
            public static ushort DO_16(byte ComPort, byte address, byte slot, ushort cdata, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8037;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = cdata;
                wBuf[6] = 0;             
                wBuf[7] = slot;
                return I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive);
            }
        }
        #endregion i8037

        #region i8041

        /// <summary>
        /// Wrappers for module 8041 that write a 32-bit output word, set single bits and read the
        /// output state back.
        /// </summary>
        public class i8041
        {
            /// <summary>
            /// The 32-bit cdata is stored whole in one wBuf slot, whereas the 7080 wrappers split
            /// 32-bit values across two sBuf slots.
            /// </summary>
            public static ushort DO_32(byte ComPort, byte address, byte slot, uint cdata, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8041;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = cdata;
                wBuf[6] = 0;
                wBuf[7] = slot;
                return I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// on_off goes in slot 5 and channel in slot 8, with slot 7 taken by slot. This is the
            /// bit layout shared by all three 8000-series DO_Bit methods.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte slot, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8041;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = on_off;
                wBuf[6] = 0;
                wBuf[7] = slot;
                wBuf[8] = channel;
                return I8000.DigitalBitOut_8K(wBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// DigitalValue is read from slot 5 with no cast, so the full readback is kept. The
            /// i8042 and i8054 readbacks instead cast to UInt16 and byte.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out UInt32 DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8041;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;
                wBuf[7] = slot;
                errorCode = I8000.DigitalOutReadBack_8K(wBuf, fBuf, szSend, szReceive);
                DigitalValue = wBuf[5];
                return errorCode;
            }

        }
 
        #endregion i8041

        #region i8042

        /// <summary>
        /// Wrappers for module 8042 that combine a 16-bit output word, single-bit output, a 16-bit
        /// input read and output readback.
        /// </summary>
        public class i8042
        {
            /// <summary>
            /// Same layout as i8037.DO_16, but with 0x8042 in slot 2 selecting the module.
            /// </summary>
            public static ushort DO_16(byte ComPort, byte address, byte slot, ushort cdata, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8042;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = cdata;
                wBuf[6] = 0;
                wBuf[7] = slot;
                return I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Same slot layout as i8041.DO_Bit: on_off in slot 5, slot in slot 7, channel in slot
            /// 8.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte slot, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8042;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = on_off;
                wBuf[6] = 0;
                wBuf[7] = slot;
                wBuf[8] = channel;
                return I8000.DigitalBitOut_8K(wBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// The input word is taken from slot 5. The UInt16 cast keeps its low 16 bits.
            /// </summary>
            public static ushort DI_16(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out UInt16 DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8042;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;
                wBuf[7] = slot;
                errorCode = I8000.DigitalIn_8K(wBuf, fBuf, szSend, szReceive);
                DigitalValue = (UInt16)wBuf[5];
                return errorCode;
            }

            /// <summary>
            /// Sends the same request as DI_16 but calls DigitalOutReadBack_8K, so the routine
            /// alone decides whether inputs or outputs come back in slot 5.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out UInt16 DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8042;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;
                wBuf[7] = slot;
                errorCode = I8000.DigitalOutReadBack_8K(wBuf, fBuf, szSend, szReceive);
                DigitalValue = (UInt16)wBuf[5];
                return errorCode;
            }

        }
 
        #endregion i8042

        #region i8054
        /// <summary>
        /// Wrappers for module 8054 that handle eight-bit output and input values plus single-bit
        /// output.
        /// </summary>
        public class i8054
        {
            /// <summary>
            /// The byte cdata fills slot 5 and goes through the same I8000.DigitalOut_8K routine as
            /// the 16- and 32-bit writers.
            /// </summary>
            public static ushort DO_8(byte ComPort, byte address, byte slot, byte cdata, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8054;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = cdata;
                wBuf[6] = 0;
                wBuf[7] = slot;
                return I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Uses the shared 8000-series bit layout, with 0x8054 in slot 2.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte slot, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8054;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[5] = on_off;
                wBuf[6] = 0;
                wBuf[7] = slot;
                wBuf[8] = channel;
                return I8000.DigitalBitOut_8K(wBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// The input value comes from slot 5, and the byte cast keeps only its low 8 bits, so
            /// 0x0181 would read as 0x81.
            /// </summary>
            public static ushort DI_8(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8054;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;
                wBuf[7] = slot;
                errorCode = I8000.DigitalIn_8K(wBuf, fBuf, szSend, szReceive);
                DigitalValue = (byte)wBuf[5];
                return errorCode;
            }

            /// <summary>
            /// Same request as DI_8 but calls the readback routine. The result is again the low
            /// byte of slot 5.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8054;
                wBuf[3] = CheckSum;
                wBuf[4] = TimeOut;
                wBuf[6] = 0;
                wBuf[7] = slot;
                errorCode = I8000.DigitalOutReadBack_8K(wBuf, fBuf, szSend, szReceive);
                DigitalValue = (byte)wBuf[5];
                return errorCode;
            }

        }

        #endregion

     
    }
}
