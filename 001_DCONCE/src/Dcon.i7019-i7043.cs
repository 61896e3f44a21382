/*
 * Forwards requests to the I7000 routines for one module family at a time: each nested class puts
 * its own model number into the shared sBuf request buffer and passes it, together with fBuf,
 * szSend and szReceive, to the matching I7000 method. Every wrapper runs the same sequence: fill
 * the header slots, put a channel or data word in the later sBuf slots or a float in fBuf[0], make
 * the call, then copy the answer out of fBuf or a later sBuf slot. The buffers and errorCode are
 * shared by every class and method here, so each call overwrites the inputs and results of the one
 * before. The ushort each method returns is the value the I7000 routine returned.
 */
namespace DCONCE
{
    public partial class Dcon
    {
        public partial class i7019
        {
            /// <summary>
            /// Takes a single reading from one channel. Slots 6 and 7 are set to 0 so that values
            /// left there by an earlier wrapper are not passed on. The reading comes back in
            /// fBuf[0].
            /// </summary>
            public static ushort AnalogInFsr(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                // Slots 0 to 4 hold the same header in every wrapper of this file: port, address,
                // model number, checksum flag and timeout.
                sBuf[0] = ComPort;
                sBuf[1] = address;
                // 0x7019 matches the class name. The other classes put 0x7021, 0x7022 and so on in
                // this slot, and it is the only header value that differs between them.
                sBuf[2] = 0x7019;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                sBuf[7] = 0;
                // The status is stored in the shared errorCode field and then returned. The out
                // value below is assigned whatever the outcome, so check the returned code before
                // using AnalogValue.
                errorCode = I7000.AnalogInFsr(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
        }
        /// <summary>
        /// Single-output wrappers with no channel argument. Float values travel in fBuf[0], the raw
        /// hex value travels in sBuf[7], and read-backs clear sBuf[5] and sBuf[6] before the call.
        /// </summary>
        public class i7021
        {
            /// <summary>
            /// The output value goes to fBuf[0], and sBuf carries only the header and slot 6. The
            /// status code is the only result.
            /// </summary>
            public static ushort AnalogOut(byte ComPort, byte address, float fdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7021;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                fBuf[0] = fdata;
                return I7000.AnalogOut(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Raw-count variant: the ushort goes in sBuf[7] rather than fBuf, and
            /// I7000.AnalogOutHex is called instead of AnalogOut.
            /// </summary>
            public static ushort AnalogOutHex(byte ComPort, byte address, ushort data, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7021;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                sBuf[7] = data;
                return I7000.AnalogOutHex(sBuf, fBuf, szSend, szReceive);
            }
            public static ushort AnalogOutFsr(byte ComPort, byte address, float fdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7021;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                fBuf[0] = fdata;
                return I7000.AnalogOut(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Slots 5 and 6 are zeroed before the request, and the present output comes back in
            /// fBuf[0]. AnalogValue is copied even when the returned code reports a failure.
            /// </summary>
            public static ushort AnalogOutReadBack(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7021;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.AnalogOutReadBack(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Same request as AnalogOutReadBack but through the hex routine. The raw count is
            /// taken from sBuf[9], not from fBuf, so a change to the slot the routine fills must be
            /// matched here.
            /// </summary>
            public static ushort AnalogOutReadBackHex(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out ushort AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7021;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.AnalogOutReadBackHex(sBuf, fBuf, szSend, szReceive);
                AnalogValue = sBuf[9];
                return errorCode;
            }
            public static ushort AnalogOutReadBackFsr(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7021;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                errorCode = I7000.AnalogOutReadBackFsr(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// The value to store goes in fBuf[0]. Nothing is read back, so the status code is the
            /// only result.
            /// </summary>
            public static ushort SetSafeValueForAo(byte ComPort, byte address, float SafeValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7021;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                fBuf[0] = SafeValue;
                return I7000.SetSafeValueForAo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Counterpart of SetSafeValueForAo: the stored value comes back through fBuf[0] and is
            /// copied out whatever code is returned.
            /// </summary>
            public static ushort ReadSafeValueForAo(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out float SafeValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7021;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadSafeValueForAo(sBuf, fBuf, szSend, szReceive);
                SafeValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Same layout as SetSafeValueForAo: the value goes in fBuf[0], but the request is sent
            /// through I7000.SetPowerOnValueForAo.
            /// </summary>
            public static ushort SetPowerOnValueForAo(byte ComPort, byte address, float PowerOnValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7021;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                fBuf[0] = PowerOnValue;
                return I7000.SetPowerOnValueForAo(sBuf, fBuf, szSend, szReceive);
            }
        }
        /// <summary>
        /// Channel-addressed versions of the i7021 calls. The write methods and the safe/power-on
        /// methods put the channel in sBuf[5]. The three read-back methods zero sBuf[5] and carry
        /// the channel in sBuf[7], so which slot is used depends on the I7000 routine called.
        /// </summary>
        public class i7022
        {
            /// <summary>
            /// Example: for channel 1 and 5.0f the request holds sBuf[2]=0x7022, sBuf[5]=1,
            /// sBuf[6]=0 and fBuf[0]=5.0.
            /// </summary>
            public static ushort AnalogOut(byte ComPort, byte address, byte channel, float fdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7022;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                fBuf[0] = fdata;
                return I7000.AnalogOut(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// The hex count goes in sBuf[7] next to the channel in sBuf[5]. For example, channel 0
            /// with data 0x0800 gives sBuf[5]=0 and sBuf[7]=0x0800.
            /// </summary>
            public static ushort AnalogOutHex(byte ComPort, byte address, byte channel, ushort data, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7022;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                sBuf[7] = data;
                return I7000.AnalogOutHex(sBuf, fBuf, szSend, szReceive);
            }
            public static ushort AnalogOutFsr(byte ComPort, byte address, byte channel, float fdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7022;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                fBuf[0] = fdata;
                return I7000.AnalogOut(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Per-channel safe value: the channel goes in sBuf[5] and the value in fBuf[0], the
            /// same layout as AnalogOut.
            /// </summary>
            public static ushort SetSafeValueForAo(byte ComPort, byte address, byte channel, float SafeValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7022;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                fBuf[0] = SafeValue;
                return I7000.SetSafeValueForAo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// The channel is sent in sBuf[5], and the stored value is read back from fBuf[0].
            /// </summary>
            public static ushort ReadSafeValueForAo(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut, out float SafeValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7022;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.ReadSafeValueForAo(sBuf, fBuf, szSend, szReceive);
                SafeValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Same slot use as SetSafeValueForAo, routed to I7000.SetPowerOnValueForAo.
            /// </summary>
            public static ushort SetPowerOnValueForAo(byte ComPort, byte address, byte channel, float PowerOnValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7022;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                fBuf[0] = PowerOnValue;
                return I7000.SetPowerOnValueForAo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Unlike the write methods above, the channel goes in sBuf[7] and sBuf[5] is zeroed.
            /// i7024.AnalogOutReadBack sends I7000.AnalogOutReadBack the same slot order.
            /// </summary>
            public static ushort AnalogOutReadBack(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7022;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                sBuf[7] = channel;
                errorCode = I7000.AnalogOutReadBack(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Raw read-back for one channel: the channel goes in sBuf[7], and the answer is taken
            /// from sBuf[9] rather than from fBuf[0].
            /// </summary>
            public static ushort AnalogOutReadBackHex(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut, out ushort AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7022;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                sBuf[7] = channel;
                errorCode = I7000.AnalogOutReadBackHex(sBuf, fBuf, szSend, szReceive);
                AnalogValue = sBuf[9];
                return errorCode;
            }
            /// <summary>
            /// Same slot layout as AnalogOutReadBack, sent through I7000.AnalogOutReadBackFsr, with
            /// the result taken from fBuf[0].
            /// </summary>
            public static ushort AnalogOutReadBackFsr(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7022;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                sBuf[7] = channel;
                errorCode = I7000.AnalogOutReadBackFsr(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
        }
        /// <summary>
        /// Follows the i7022 layout for writes and read-backs and adds ReadPowerOnValueForAo. This
        /// class has no hex output or hex read-back wrapper.
        /// </summary>
        public class i7024
        {
            /// <summary>
            /// The channel goes in sBuf[5] and the value in fBuf[0], then I7000.AnalogOut is
            /// called.
            /// </summary>
            public static ushort AnalogOut(byte ComPort, byte address, byte channel, float fdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7024;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                fBuf[0] = fdata;
                return I7000.AnalogOut(sBuf, fBuf, szSend, szReceive);
            }
            public static ushort AnalogOutFsr(byte ComPort, byte address, byte channel, float fdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7024;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                fBuf[0] = fdata;
                return I7000.AnalogOut(sBuf, fBuf, szSend, szReceive);
            }
            public static ushort SetSafeValueForAo(byte ComPort, byte address, byte channel, float SafeValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7024;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                fBuf[0] = SafeValue;
                return I7000.SetSafeValueForAo(sBuf, fBuf, szSend, szReceive);
            }
            public static ushort ReadSafeValueForAo(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut, out float SafeValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7024;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.ReadSafeValueForAo(sBuf, fBuf, szSend, szReceive);
                SafeValue = fBuf[0];
                return errorCode;
            }
            public static ushort SetPowerOnValueForAo(byte ComPort, byte address, byte channel, float PowerOnValue, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7024;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                fBuf[0] = PowerOnValue;
                return I7000.SetPowerOnValueForAo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Reads the stored power-on value for one channel into fBuf[0]. Of the analog output
            /// classes in this file, only this one offers that read.
            /// </summary>
            public static ushort ReadPowerOnValueForAo(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut, out float PowerOnValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7024;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.ReadPowerOnValueForAo(sBuf, fBuf, szSend, szReceive);
                PowerOnValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// The read-back keeps the i7022 layout: sBuf[5] is zeroed, the channel goes in
            /// sBuf[7], and the value returns in fBuf[0].
            /// </summary>
            public static ushort AnalogOutReadBack(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7024;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                sBuf[7] = channel;
                errorCode = I7000.AnalogOutReadBack(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
        }
        /// <summary>
        /// Input-side wrappers. Float readings come back through fBuf, and raw readings come back
        /// through sBuf slots 7 to 10. SetLedDisplay and GetLedDisplay pass a channel number
        /// through sBuf[5].
        /// </summary>
        public class i7033
        {
            /// <summary>
            /// Reads all inputs in one request and copies exactly fBuf[0] to fBuf[2] into fdata, so
            /// fdata needs at least three elements. With fewer, for example an empty params array,
            /// the loop throws IndexOutOfRangeException after the device call has already been
            /// made. dataformat is passed in sBuf[7].
            /// </summary>
            public static ushort AnalogIn_All(byte ComPort, byte address, byte CheckSum, ushort TimeOut, byte dataformat, params float[] fdata)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7033;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                sBuf[7] = dataformat;
                errorCode = I7000.AnalogInAll(sBuf, fBuf, szSend, szReceive);
                // The count is fixed at 3, and elements of fdata past index 2 are left as they
                // were.
                for (int i = 0; i < 3; i++)
                {
                    fdata[i] = fBuf[i];
                }
                return errorCode;
            }
            /// <summary>
            /// Raw overload: sBuf[7] is fixed at 2 instead of taking a dataformat argument. Passing
            /// a ushort[] binds to this overload, while a byte followed by floats binds to the
            /// float one.
            /// </summary>
            public static ushort AnalogIn_All(byte ComPort, byte address, byte CheckSum, ushort TimeOut, params ushort[] Hexdata)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7033;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                sBuf[7] = 2;
                errorCode = I7000.AnalogInAll(sBuf, fBuf, szSend, szReceive);
                for (int i = 0; i < 3; i++)
                {
                    // Example: i=0 copies sBuf[8] and i=2 copies sBuf[10]. Hexdata needs at least
                    // three elements, or the loop throws after the call.
                    Hexdata[i] = sBuf[i + 8];
                }
                return errorCode;
            }
            /// <summary>
            /// Single channel: the channel goes in sBuf[5], and the reading returns in fBuf[0].
            /// </summary>
            public static ushort AnalogIn(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7033;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.AnalogIn(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// Raw single-channel read: the channel goes in sBuf[5], and the result is taken from
            /// sBuf[7] rather than from fBuf.
            /// </summary>
            public static ushort AnalogInHex(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut, out ushort AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7033;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInHex(sBuf, fBuf, szSend, szReceive);
                AnalogValue = sBuf[7];
                return errorCode;
            }
            public static ushort AnalogInFsr(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7033;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.AnalogInFsr(sBuf, fBuf, szSend, szReceive);
                AnalogValue = fBuf[0];
                return errorCode;
            }
            /// <summary>
            /// The channel number goes in sBuf[5]. No value is read back, so the status code is the
            /// only result.
            /// </summary>
            public static ushort SetLedDisplay(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7033;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                return I7000.SetLedDisplay(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// The channel number comes back in sBuf[5] and is cast to byte, which keeps only the
            /// low 8 bits. For example, 0x0103 would become 3.
            /// </summary>
            public static ushort GetLedDisplay(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out byte Channel)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7033;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.GetLedDisplay(sBuf, fBuf, szSend, szReceive);
                Channel = (byte)sBuf[5];
                return errorCode;
            }
        }
        /// <summary>
        /// Digital input wrappers. The whole input word is read from sBuf[5], and per-channel
        /// counter and latch values are read from sBuf[7]. None of them reads fBuf.
        /// </summary>
        public class i7041
        {
            /// <summary>
            /// The full input state comes back as one ushort in sBuf[5], copied out whatever code
            /// is returned.
            /// </summary>
            public static ushort DI_14(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out ushort DigitalValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7041;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.DigitalIn(sBuf, fBuf, szSend, szReceive);
                DigitalValue = sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// The channel is sent in sBuf[5] and the count is returned in sBuf[7], so here slot 5
            /// carries only the request.
            /// </summary>
            public static ushort DigitalInCounterRead(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut, out ushort CounterValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7041;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                errorCode = I7000.DigitalInCounterRead(sBuf, fBuf, szSend, szReceive);
                CounterValue = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Same request layout as DigitalInCounterRead, but nothing is read back. The status
            /// code is the only result.
            /// </summary>
            public static ushort ClearDigitalInCounter(byte ComPort, byte address, byte channel, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7041;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0;
                return I7000.ClearDigitalInCounter(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Low_High is passed in sBuf[5], and the latched value is read from sBuf[7]. This
            /// wrapper does not check which Low_High values are accepted.
            /// </summary>
            public static ushort DigitalInLatch(byte ComPort, byte address, byte Low_High, byte CheckSum, ushort TimeOut, out ushort LatchValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7041;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0;
                errorCode = I7000.DigitalInLatch(sBuf, fBuf, szSend, szReceive);
                LatchValue = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Takes no channel or level argument, and only the header slots and sBuf[6] are set
            /// before the call.
            /// </summary>
            public static ushort ClearDigitalInLatch(byte ComPort, byte address, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7041;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                return I7000.ClearDigitalInLatch(sBuf, fBuf, szSend, szReceive);
            }
        }
        /// <summary>
        /// Digital output wrappers. Whole-port values go in sBuf[5]. DO_Bit instead zeroes sBuf[5]
        /// and uses sBuf[7] for the channel and sBuf[8] for on_off. The read methods return their
        /// ushort from sBuf[5].
        /// </summary>
        public class i7042
        {
            /// <summary>
            /// The full output word cdata goes in sBuf[5] and is sent through I7000.DigitalOut.
            /// </summary>
            public static ushort DO_13(byte ComPort, byte address, ushort cdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7042;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0;
                return I7000.DigitalOut(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Example: channel 3 with on_off 1 gives sBuf[5]=0, sBuf[7]=3 and sBuf[8]=1 for
            /// I7000.DigitalBitOut.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7042;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = 0;
                sBuf[6] = 0;
                sBuf[7] = channel;
                sBuf[8] = on_off;
                return I7000.DigitalBitOut(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// cdata goes in sBuf[5] as in DO_13, but the request is routed to
            /// I7000.SetSafeValueForDo.
            /// </summary>
            public static ushort SetSafeValueForDo(byte ComPort, byte address, ushort cdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7042;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0;
                return I7000.SetSafeValueForDo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Same slot use as SetSafeValueForDo, routed to I7000.SetPowerOnValueForDo.
            /// </summary>
            public static ushort SetPowerOnValueForDo(byte ComPort, byte address, ushort cdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7042;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0;
                return I7000.SetPowerOnValueForDo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// The stored value comes back in sBuf[5], the same slot the Set methods use for cdata.
            /// </summary>
            public static ushort ReadPowerOnValueForDo(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out ushort PowerOnValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7042;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadPowerOnValueForDo(sBuf, fBuf, szSend, szReceive);
                PowerOnValue = sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Reads the stored safe value from sBuf[5] after the call, as ReadPowerOnValueForDo
            /// does.
            /// </summary>
            public static ushort ReadSafeValueForDo(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out ushort SafeValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7042;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.ReadSafeValueForDo(sBuf, fBuf, szSend, szReceive);
                SafeValue = sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// The present output word is read from sBuf[5] after I7000.DigitalOutReadBack returns.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte CheckSum, ushort TimeOut, out ushort DigitalValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7042;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0;
                errorCode = I7000.DigitalOutReadBack(sBuf, fBuf, szSend, szReceive);
                DigitalValue = sBuf[5];
                return errorCode;
            }
        }
        public partial class i7043
        {
            /// <summary>
            /// Same request shape as i7042.DO_13 except for 0x7043 in sBuf[2]. Both forward to
            /// I7000.DigitalOut with cdata in sBuf[5].
            /// </summary>
            public static ushort DO_16(byte ComPort, byte address, ushort cdata, byte CheckSum, ushort TimeOut)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7043;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0;
                return I7000.DigitalOut(sBuf, fBuf, szSend, szReceive);
            }
        }
    }
}
