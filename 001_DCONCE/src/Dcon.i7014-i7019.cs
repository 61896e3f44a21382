namespace DCONCE
{
    public partial class Dcon
    {
        /// <summary>
        /// Communication with i-7014
        /// </summary>
        public partial class i7014
        {
            /// <summary>
            /// Read LowValue and HighValue of sensor
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort ReadSourceValueOfLM(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                out float LowValue,
                out float HighValue)
            {
                // sBuf, fBuf, szSend and szReceive are buffers shared by every method in these
                // classes. Each call overwrites them, and results are copied out only after I7000
                // returns, so calls must not overlap. Any slot a method does not set keeps the
                // value from the previous call.
                sBuf[0] = ComPort;
                sBuf[1] = address;
                // sBuf[2] names the module model by its number written as a hex literal, 0x7014
                // for the i-7014. The I7000 routines use it to pick the command format for that
                // model.
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                // Slot 5 is not set here, so the request carries whatever the last call left in
                // it.
                errorCode = I7000.ReadSourceValueOfLM(sBuf, fBuf, szSend, szReceive);
                // The source range comes back in fBuf: low value in slot 0, high value in slot 1.
                LowValue = fBuf[0];
                HighValue = fBuf[1];
                // 0 means success, and the out values are filled in even when it is not 0.
                return errorCode;
            }
            /// <summary>
            /// Read TargetValue of Linear mapping
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort ReadTargetValueOfLM(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                out float LowValue,
                out float HighValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7014;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadTargetValueOfLM(sBuf, fBuf, szSend, szReceive);
                // The target range comes back in the same two fBuf slots as the source range: low
                // value first, then high value.
                LowValue = fBuf[0];
                HighValue = fBuf[1];
                return errorCode;
            }
        }//i7014

        /// <summary>
        /// Communication with i-7015
        /// </summary>
        public class i7015
        {
            /// <summary>
            /// Read all values of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Diable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            /// <param name="fdata">It has to be an float array and its length is 6, otherwise it receives fail.</param>
            public static ushort AnalogIn_All(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                params float[] fdata)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7015;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // Slot 5 is zeroed for the all-channel read, so a channel number left by an
                // earlier AnalogIn call is not sent.
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInAll(sBuf, fBuf, szSend, szReceive);
                // This copy runs after the module call whatever errorCode is. fdata must hold at
                // least 6 elements, or the copy throws IndexOutOfRangeException and the error code
                // is never returned. On failure, the values copied are whatever fBuf holds.
                for (int i = 0; i < 6; i++) fdata[i] = fBuf[i];
                return errorCode;
            }
            /// <summary>
            /// Read a value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="channel">0:AI 0(±150mV) 1:AI 1(±500mV) 2:AI 2(±1V) 3:AI 3(±5V) 
            ///                         4:AI 4(±10V) 5:AI 5(±20mA) (Only for i-7015)</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogIn(
                byte ComPort,
                byte address,
                byte channel,
                byte CheckSum,
                ushort TimeOut,
                out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7015;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // Only channels 0..5 are passed on. Any larger value falls back to channel 0, so
                // channel 9 quietly reads AI 0 instead of failing.
                sBuf[5] = (ushort)(channel < 6 ? channel : 0);
                sBuf[6] = 0;
                errorCode = I7000.AnalogIn(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Read a hexadecimal value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="channel">0:AI 0(±150mV) 1:AI 1(±500mV) 2:AI 2(±1V) 3:AI 3(±5V) 
            ///                         4:AI 4(±10V) 5:AI 5(±20mA) (Only for i-7015)</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogInHex(
                byte ComPort,
                byte address,
                byte channel,
                byte CheckSum,
                ushort TimeOut,
                out ushort AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7015;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // The same clamp as AnalogIn applies here: a channel of 6 or more reads channel 0.
                sBuf[5] = (ushort)(channel < 6 ? channel : 0);
                sBuf[6] = 0;
                errorCode = I7000.AnalogInHex(sBuf, fBuf, szSend, szReceive);
                // Hexadecimal results come back in the integer buffer at sBuf[7], not in fBuf.
                AnalogValue = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Read percent value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00~ FF hex</param>
            /// <param name="channel">0:AI 0(±150mV) 1:AI 1(±500mV) 2:AI 2(±1V) 3:AI 3(±5V) 
            ///                         4:AI 4(±10V) 5:AI 5(±20mA) (Only for i-7015)</param>
            /// <param name="CheckSum">0:Disale 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogInFsr(
                byte ComPort,
                byte address,
                byte channel,
                byte CheckSum,
                ushort TimeOut,
                out float AnalogVAlue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7015;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // The same clamp as AnalogIn applies here: a channel of 6 or more reads channel 0.
                sBuf[5] = (ushort)(channel < 6 ? channel : 0);
                sBuf[6] = 0;
                errorCode = I7000.AnalogInFsr(sBuf, fBuf, szSend, szReceive);
                AnalogVAlue = fBuf[0];
                return errorCode;
            }
        }//i7015

        /// <summary>
        /// Communiction with i-7016
        /// </summary>
        public class i7016
        {
            /// <summary>
            /// Read value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogIn(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // This module has a single input, so slot 5 is not set and keeps its previous
                // value.
                sBuf[6] = 0;
                errorCode = I7000.AnalogIn(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Read hexadecimal value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogInHex(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                out ushort AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInHex(sBuf, fBuf, szSend, szReceive);
                // The raw hexadecimal reading is returned in sBuf[7].
                AnalogValue = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Read percent value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogInFsr(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInFsr(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Read the digital input status of DIO.
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort DI_1(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                out byte DigitalValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.DigitalIn(sBuf, fBuf, szSend, szReceive);
                // The digital input state is returned in sBuf[5] and narrowed to a byte, so only
                // its low 8 bits are kept.
                DigitalValue = (byte)sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Set the digital output value of DIO.
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="cdata">0x00-0x0F (bin:0000-1111</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort DO_4(
                byte ComPort,
                byte address,
                byte cdata,
                byte CheckSum,
                ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // The four output bits go out in two writes of two bits each, because each
                // DigitalOut_7016 call carries one pair. This first write sends bits 0 and 1, and
                // sBuf[7] = 0 selects the low pair. For example, cdata = 0x0B (binary 1011) sends
                // 0x03 here.
                sBuf[5] = (ushort)(cdata & 0x03);
                sBuf[6] = 0;
                sBuf[7] = 0;
                errorCode = I7000.DigitalOut_7016(sBuf, fBuf, szSend, szReceive);
                // This is the second write, for bits 2 and 3 shifted down into 0..1, with sBuf[7]
                // = 1 selecting the high pair. For cdata = 0x0B, (0x0B & 0x0C) >> 2 = 0x02. The
                // buffer is prepared before errorCode is checked, but it is only sent when the
                // first write returned 0.
                sBuf[5] = (ushort)((cdata & 0x0C) >> 2);
                sBuf[7] = 1;
                // If the low pair fails, the high pair is never written and the first error code
                // is returned. When both writes run, the result is the error code of the second
                // write.
                if (errorCode == 0)
                    return I7000.DigitalOut_7016(sBuf, fBuf, szSend, szReceive);
                else
                    return errorCode;
            }
            /// <summary>
            /// Enable the Alarm function of DIO.
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="Momentary_Latch">0:Hex 0,1:2,3 Momentary 1: Hex 0,1:2,3 Latch</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort EnableAlarm(
                byte ComPort,
                byte address,
                byte Momentary_Latch,
                byte CheckSum,
                ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // The mode byte is passed through unchecked: 0 selects momentary and 1 selects
                // latch, as the parameter notes state.
                sBuf[5] = Momentary_Latch;
                sBuf[6] = 0;
                return I7000.EnableAlarm(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Disable the Alarm function of DIO.
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Diable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort DisableAlarm(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.DisableAlarm(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Clear the latch status of alarm for all channel of DIO.
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort ClearLatchAlarm(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.ClearLatchAlarm(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Set the Alarm Limit Value
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="Low_High">0:Low alarm value  1:High alarm value</param>
            /// <param name="AlarmValue">-20.0 ~ +20.0 value</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort SetAlarmLimitValue(
                byte ComPort,
                byte address,
                byte Low_High,
                float AlarmValue,
                byte CheckSum,
                ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // Low_High selects which limit is written: 0 for low, 1 for high. Other values are
                // passed through unchecked.
                sBuf[5] = Low_High;
                sBuf[6] = 0;
                // The limit travels to the module in fBuf[0], not in sBuf.
                fBuf[0] = AlarmValue;
                return I7000.SetAlarmLimitValue(
                    sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Read the Alarm Limit Value
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="Low_High">0:Low alarm value 1:High alarm value</param>
            /// <param name="CheckSum">0:Disale 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort ReadAlarmLimitValue(
                byte ComPort,
                byte address,
                byte Low_High,
                byte CheckSum,
                ushort TimeOut,
                out float AlarmValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // This uses the same selector as SetAlarmLimitValue: 0 reads the low limit, 1
                // reads the high limit.
                sBuf[5] = Low_High;
                sBuf[6] = 0;
                errorCode = I7000.ReadAlarmLimitValue(
                    sBuf, fBuf, szSend, szReceive);
                // The limit is read back from fBuf[0] even when errorCode is not 0. In that case
                // it holds whatever the buffer last contained.
                AlarmValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Read the digital alarm status and output status
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort ReadOutputAlarmState(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                out byte AlarmState,
                out byte Digital_Output)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadOutputAlarmState(
                    sBuf, fBuf, szSend, szReceive);
                // Two results come back from the same reply: the alarm state in sBuf[7] and the
                // digital output state in sBuf[8]. Both are narrowed to a byte.
                AlarmState = (byte)sBuf[7];
                Digital_Output = (byte)sBuf[8];
                return errorCode;
            }
            /// <summary>
            /// Read the counter value of the hexadecimal strings.
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort ReadEventCounter(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                out ushort CounterValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadEventCounter(
                    sBuf, fBuf, szSend, szReceive);
                // The counter arrives as a 16-bit value in sBuf[7]. It therefore cannot exceed
                // 65535 as returned here.
                CounterValue = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Clear the counter value of digital input event.
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort ClearEventCounter(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.ClearEventCounter(
                    sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Start/Stop the LED channel display.
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="channel">0:Stop LED display(Analog) 1:Start LED display(Analog)</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort SetLedDisplay(
                byte ComPort,
                byte address,
                byte channel,
                byte CheckSum,
                ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // The channel value is passed through as given: 0 stops the LED display, 1 starts
                // it.
                sBuf[5] = channel;
                sBuf[6] = 0;
                return I7000.SetLedDisplay(
                    sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Read the display status of the module
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort GetLedDisplay(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                out byte Channel)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.GetLedDisplay(
                    sBuf, fBuf, szSend, szReceive);
                // The current display setting is returned in sBuf[5].
                Channel = (byte)sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Setup Linear Mapping
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort SetupLinearMapping(
                byte ComPort,
                byte address,
                float fSourceLow,
                float fSourceHigh,
                float fTargetLow,
                float fTargetHigh,
                byte CheckSum,
                ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                // The order of these four slots is the order the I7000 routine reads them in:
                // source low, source high, target low, target high. For example, mapping 4..20
                // onto 0..100 puts 4, 20, 0 and 100 into fBuf[0..3].
                fBuf[0] = fSourceLow;
                fBuf[1] = fSourceHigh;
                fBuf[2] = fTargetLow;
                fBuf[3] = fTargetHigh;
                return I7000.SetupLinearMapping(
                    sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Enable the linear mapping function
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort EnableLinearMapping(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.EnableLinearMapping(
                    sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Disable the Linear Mapping function
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort DisableLinearMapping(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.DisableLinearMapping(
                    sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Read the Enable/Disable status of the Linear Mapping function
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort ReadLinearMappingStatus(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                out byte MapStatus)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadLinearMappingStatus(
                    sBuf, fBuf, szSend, szReceive);
                // The mapping enable state is returned in sBuf[5] and narrowed to a byte.
                MapStatus = (byte)sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Read the LowValue and HighValue of sensor
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort ReadSourceValueOfLM(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                out float LowValue,
                out float HighValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadSourceValueOfLM(
                    sBuf, fBuf, szSend, szReceive);
                // Low value in fBuf[0], high value in fBuf[1], the same layout as the i-7014
                // version.
                LowValue = fBuf[0];
                HighValue = fBuf[1];
                return errorCode;
            }
            /// <summary>
            /// Read the target value of the Linear Mapping
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort ReadTargetValueOfLM(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                out float LowValue,
                out float HighValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadTargetValueOfLM(
                    sBuf, fBuf, szSend, szReceive);
                // Target low value in fBuf[0], high value in fBuf[1].
                LowValue = fBuf[0];
                HighValue = fBuf[1];
                return errorCode;
            }
            /// <summary>
            /// Set the AO value of DIO.
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00~ FF hex</param>
            /// <param name="fdata"> -10.0 ~ 10.0 range value</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogOut(
                byte ComPort,
                byte address,
                float fdata,
                byte CheckSum,
                ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                // The output value travels to the module in fBuf[0]. The range in the parameter
                // notes is not checked here.
                fBuf[0] = fdata;
                return I7000.AnalogOut(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Read the channel value of AO.
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogOutReadBack(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7016;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.AnalogOutReadBack(
                    sBuf, fBuf, szSend, szReceive);
                // The read-back output value comes from fBuf[0].
                AnalogValue = fBuf[0];
                return errorCode;
            }
        }//i7016

        /// <summary>
        /// Communiction with i-7017
        /// </summary>
        public class i7017
        {
            /// <summary>
            /// Read all values of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            /// <param name="dataformat">F_Value:0 Engineering units   1 Percent of FSR</param>
            /// <param name="fdata">It has to be an float array and its length is 8, otherwise it receives fail.</param>
            public static ushort AnalogIn_All(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                byte dataformat,
                params float[] fdata)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7017;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                // sBuf[7] carries the data format: 0 for engineering units, 1 for percent of FSR.
                // Any value written here stays in the shared buffer for later calls that do not
                // set slot 7.
                sBuf[7] = dataformat;
                errorCode = I7000.AnalogInAll(sBuf, fBuf, szSend, szReceive);
                // Only formats 0 and 1 copy results into fdata. For any other dataformat, fdata is
                // left exactly as the caller passed it and only the error code reports the call.
                // Format 2 belongs to the ushort overload. fdata needs at least 8 elements.
                if (dataformat >= 0 && dataformat < 2)
                    for (int i = 0; i < 8; i++)
                        fdata[i] = fBuf[i];
                return errorCode;
            }
            /// <summary>
            /// Read all values of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Diable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            /// <param name="Hexdata">It has to be an float array and its length is 8, otherwise it receives fail.</param>
            public static ushort AnalogIn_All(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                params ushort[] Hexdata)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7017;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                // Format 2 asks the module for raw hexadecimal values. This is what routes the
                // results into sBuf instead of fBuf.
                sBuf[7] = 2; //output hexadecimal values
                errorCode = I7000.AnalogInAll(sBuf, fBuf, szSend, szReceive);
                // In hexadecimal mode the eight channel readings come back in the integer buffer
                // at sBuf[8..15], not in fBuf. Hexdata must hold at least 8 elements, or this loop
                // throws before the error code is returned. For example, channel 3 is read from
                // sBuf[11].
                for (int i = 0; i < 8; i++)
                    Hexdata[i] = sBuf[i + 8];
                return errorCode;
            }
            /// <summary>
            /// Read a value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="channel">0: -10~10V 1: -20~20mA 2: 0~20mA 3: 4~20mA 4: 0~500mV 5: 0~150mV 6: 0~1V 7: 0~5V</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogIn(
                byte ComPort,
                byte address,
                byte channel,
                byte CheckSum,
                ushort TimeOut,
                out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7017;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // The channel is passed through without a range check, unlike the i-7015, which
                // clamps to 0..5.
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.AnalogIn(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Read a hexadecimal value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="channel">0: -10~10V 1: -20~20mA 2: 0~20mA 3: 4~20mA 4: 0~500mV 5: 0~150mV 6: 0~1V 7: 0~5V</param>
            /// <param name="CheckSum">0:Disale 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogInHex(
                byte ComPort,
                byte address,
                byte channel,
                byte CheckSum,
                ushort TimeOut,
                out ushort AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7017;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // No clamp is applied: any channel byte goes to the module as given. The result is
                // read from sBuf[7].
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInHex(sBuf, fBuf, szSend, szReceive);
                AnalogValue = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Read percent value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="channel">0: -10~10V 1: -20~20mA 2: 0~20mA 3: 4~20mA 4: 0~500mV 5: 0~150mV 6: 0~1V 7: 0~5V</param>
            /// <param name="CheckSum">0:Disale 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogInFsr(
                byte ComPort,
                byte address,
                byte channel,
                byte CheckSum,
                ushort TimeOut,
                out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7017;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInFsr(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
        }//i7017

        /// <summary>
        /// Communiction with i-7018
        /// </summary>
        public class i7018
        {
            /// <summary>
            /// Read all values of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Diable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only for i-7018)</param>
            /// <param name="dataformat">F_Value:0 Engineering units   1 Percent of FSR</param>
            /// <param name="fdata">It has to be an float array and its length is 8, otherwise it receives fail.</param>
            public static ushort AnalogIn_All(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                byte dataformat,
                params float[] fdata)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7018;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // The start slot is zeroed in this overload only. The ushort overload below sends
                // whatever an earlier call left in sBuf[5].
                sBuf[5] = 0;
                sBuf[6] = 0;
                sBuf[7] = dataformat;
                errorCode = I7000.AnalogInAll(sBuf, fBuf, szSend, szReceive);
                // Only formats 0 and 1 copy into fdata. Any other value leaves fdata untouched,
                // and fdata needs at least 8 elements.
                if (dataformat >= 0 && dataformat < 2)
                    for (int i = 0; i < 8; i++)
                        fdata[i] = fBuf[i];
                return errorCode;
            }
            /// <summary>
            /// Read all values of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Diable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only for i-7018)</param>
            /// <param name="Hexdata">It has to be an float array and its length is 8, otherwise it receives fail.</param>
            public static ushort AnalogIn_All(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                params ushort[] Hexdata)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7018;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                sBuf[7] = 2; //output hexadecimal values
                errorCode = I7000.AnalogInAll(sBuf, fBuf, szSend, szReceive);
                // The hexadecimal readings for channels 0..7 are taken from sBuf[8..15]. Hexdata
                // must hold at least 8 elements.
                for (int i = 0; i < 8; i++)
                    Hexdata[i] = sBuf[i + 8];
                return errorCode;
            }
            /// <summary>
            /// Read a value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="channel">0: ±15mV 1: ±50mV 2: ±100mV 3: ±500mV 4: ±1V 5: ±2.5V 6: 0~20mA 7: 4~20mA</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogIn(
                byte ComPort,
                byte address,
                byte channel,
                byte CheckSum,
                ushort TimeOut,
                out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7018;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // The channel is passed through unchecked. The parameter notes list 0..7.
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.AnalogIn(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Read a hexadecimal value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="channel">0: ±15mV 1: ±50mV 2: ±100mV 3: ±500mV 4: ±1V 5: ±2.5V 6: 0~20mA 7: 4~20mA</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogInHex(
                byte ComPort,
                byte address,
                byte channel,
                byte CheckSum,
                ushort TimeOut,
                out ushort AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7018;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInHex(sBuf, fBuf, szSend, szReceive);
                // The hexadecimal reading comes from sBuf[7], not from fBuf.
                AnalogValue = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Read percent value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="channel">0: ±15mV 1: ±50mV 2: ±100mV 3: ±500mV 4: ±1V 5: ±2.5V 6: 0~20mA 7: 4~20mA</param>
            /// <param name="CheckSum">0:Disale 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogInFsr(
                byte ComPort,
                byte address,
                byte channel,
                byte CheckSum,
                ushort TimeOut,
                out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7018;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                // Slot 7 is cleared here, so a format left in the shared buffer by an earlier
                // AnalogIn_All call is not sent with this request.
                sBuf[7] = 0;
                errorCode = I7000.AnalogInFsr(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
        }//i7018

        /// <summary>
        /// Communiction with i-7019
        /// </summary>
        public partial class i7019
        {
            /// <summary>
            /// Read all values of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Diable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            /// <param name="dataformat">F_Value:0 Engineering units   1 Percent of FSR</param>
            /// <param name="fdata">It has to be an float array and its length is 8, otherwise it receives fail.</param>
            public static ushort AnalogIn_All(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                byte dataformat,
                params float[] fdata)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7019;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                sBuf[7] = dataformat;
                errorCode = I7000.AnalogInAll(sBuf, fBuf, szSend, szReceive);
                // Only formats 0 and 1 copy into fdata. Any other value leaves fdata untouched,
                // and fdata needs at least 8 elements.
                if (dataformat >= 0 && dataformat < 2)
                    for (int i = 0; i < 8; i++)
                        fdata[i] = fBuf[i];
                return errorCode;
            }
            /// <summary>
            /// Read all values of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="CheckSum">0:Diable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            /// <param name="Hexdata">It has to be an float array and its length is 8, otherwise it receives fail.</param>
            public static ushort AnalogIn_All(
                byte ComPort,
                byte address,
                byte CheckSum,
                ushort TimeOut,
                params ushort[] Hexdata)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7019;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                sBuf[7] = 2; //output hexadecimal values
                errorCode = I7000.AnalogInAll(sBuf, fBuf, szSend, szReceive);
                // The hexadecimal readings for channels 0..7 are taken from sBuf[8..15]. Hexdata
                // must hold at least 8 elements.
                for (int i = 0; i < 8; i++)
                    Hexdata[i] = sBuf[i + 8];
                return errorCode;
            }
            /// <summary>
            /// Read a value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="channel">0: -15mV~15mV 1: ±50mV  2: ±100mV 3: ±500mV 4: ±1V 5: ±2.5V 6: 0~20mA 7: 4~20mA</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogIn(
                byte ComPort,
                byte address,
                byte channel,
                byte CheckSum,
                ushort TimeOut,
                out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7019;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // The channel is passed through unchecked. The parameter notes list 0..7.
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.AnalogIn(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Read a hexadecimal value of AI
            /// </summary>
            /// <param name="ComPort">1 ~ 255</param>
            /// <param name="address">00 ~ FF hex</param>
            /// <param name="channel">0: -15mV~15mV 1: ±50mV 2: ±100mV 3: ±500mV 4: ±1V 5: ±2.5V 6: 0~20mA 7: 4~20mA</param>
            /// <param name="CheckSum">0:Disable 1:Enable</param>
            /// <param name="TimeOut">100 ~ 25500 mille-seconds (Only in Non-Win32)</param>
            public static ushort AnalogInHex(
                byte ComPort,
                byte address,
                byte channel,
                byte CheckSum,
                ushort TimeOut,
                out ushort AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7019;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // The channel is passed through unchecked. The hexadecimal result is read from
                // sBuf[7].
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInHex(sBuf, fBuf, szSend, szReceive);
                AnalogValue = sBuf[7];
                return errorCode;
            }
        }//i7019
    }//Dcon
}
