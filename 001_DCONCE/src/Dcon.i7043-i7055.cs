/*
 * Groups thin static wrappers by module class, each tagged with its own id constant: every method
 * writes the port, module address, id, checksum flag and timeout into slots 0 to 4 of the shared
 * sBuf array, zeroes slot 6, adds any data or channel, and passes sBuf, fBuf, szSend and szReceive
 * to the matching I7000 routine. Results come back through the same array, from slot 5 for input,
 * output and stored values and from slot 7 for counter and latch values. The I7000 return code is
 * passed straight back, and because sBuf and errorCode are shared statics, calls that use them
 * must not overlap.
 */
using System;
namespace DCONCE
{
    public partial class Dcon
    {
		public partial class i7043
		{
            /// <summary>
            /// Sets one output channel: the channel goes in slot 7 and the on_off state in slot 8,
            /// while slot 5 is not written here and keeps whatever the previous call left there.
            /// </summary>
            public static UInt16 DO_Bit(byte ComPort, byte address, byte channel, byte on_off, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                // Slots 0 to 4 use the same order in every method of this document: port, address,
                // module id, checksum flag, timeout; the UInt16 slots hold the whole TimeOut
                // value, so a timeout of 1000 is sent as 1000.
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7043;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // Slot 6 is set to zero before every I7000 call in this document and is never read
                // back by these wrappers.
                sBuf[6] = 0x00;
                sBuf[7] = channel;
                sBuf[8] = on_off;
                return I7000.DigitalBitOut(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Takes cdata as UInt16, unlike the byte parameter of the other classes, so a 16-bit
            /// pattern such as 0x1234 reaches slot 5 unchanged.
            /// </summary>
            public static UInt16 SetSafeValueForDo(byte ComPort, byte address, UInt16 cdata, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7043;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0x00;
                return I7000.SetSafeValueForDo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Builds the same request layout as SetSafeValueForDo; only the I7000 routine that
            /// receives the buffer differs.
            /// </summary>
            public static UInt16 SetPowerOnValueForDo(byte ComPort, byte address, UInt16 cdata, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7043;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0x00;
                return I7000.SetPowerOnValueForDo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Sends a request with no data slot filled and returns the stored power-on value from
            /// slot 5 at its full 16-bit width.
            /// </summary>
            public static UInt16 ReadPowerOnValueForDo(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out UInt16 PowerOnValue)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7043;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                // errorCode is a shared static field, so slot 5 must be read right after this
                // call, before any other wrapper overwrites sBuf.
                errorCode = I7000.ReadPowerOnValueForDo(sBuf, fBuf, szSend, szReceive);
                // Assigned whatever the returned code is, so callers should check the return value
                // before trusting PowerOnValue.
                PowerOnValue = sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Mirrors ReadPowerOnValueForDo, but asks I7000.ReadSafeValueForDo and reports slot 5
            /// as the safe value.
            /// </summary>
            public static UInt16 ReadSafeValueForDo(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out UInt16 SafeValue)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7043;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.ReadSafeValueForDo(sBuf, fBuf, szSend, szReceive);
                SafeValue = sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Reads back the current output state from slot 5 after the call, keeping all 16 bits
            /// for this module class.
            /// </summary>
            public static UInt16 DigitalOutReadBack(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out UInt16 DigitalValue)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7043;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalOutReadBack(sBuf, fBuf, szSend, szReceive);
                DigitalValue = sBuf[5];
                return errorCode;
            }
        }
		/// <summary>
		/// Wrappers tagged with id 0x7044 that cover input reading, per-channel counters, latches
		/// and outputs; values pass through bytes, so reads cast slot 5 or slot 7 down to the low 8
		/// bits.
		/// </summary>
		public class i7044
		{
            /// <summary>
            /// Reads the input state from slot 5 after I7000.DigitalIn; the byte cast keeps only
            /// the low 8 bits, so a slot value of 0x01A5 would be returned as 0xA5.
            /// </summary>
            public static UInt16 DI_4(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte DigitalValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7044;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalIn(sBuf, fBuf, szSend, szReceive);
                DigitalValue = (byte)sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Sends the requested channel in slot 5 and returns the counter that
            /// I7000.DigitalInCounterRead leaves in slot 7.
            /// </summary>
            public static UInt16 DigitalInCounterRead(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 CounterValue)//繼電器輸入端口的Counter數值測讀
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7044;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                // Channels 0 to 3 pass through as given; any larger value is replaced by 0, so a
                // request for channel 7 is sent as channel 0. The other classes in this document
                // send the channel unchanged.
                sBuf[5] = (channel < 4) ? channel : (UInt16)0;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalInCounterRead(sBuf, fBuf, szSend, szReceive);
                // The counter is read from slot 7, while slot 5 still holds the channel that was
                // sent.
                CounterValue = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Resets the counter for one channel; unlike DigitalInCounterRead in this class, the
            /// channel is not limited to 0 to 3 here.
            /// </summary>
            public static UInt16 ClearDigitalInCounter(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut)//繼電器輸入端口的Counter數值重置
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7044;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0x00;
                return I7000.ClearDigitalInCounter(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Writes the whole output pattern from cdata into slot 5; widening byte to UInt16
            /// keeps the value, so 0xFF is sent as 0x00FF.
            /// </summary>
            public static UInt16 DO_8(byte ComPort, byte address, byte cdata, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7044;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0x00;
                return I7000.DigitalOut(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Same slot layout as the other DO_Bit methods: channel in slot 7, state in slot 8,
            /// slot 5 left untouched.
            /// </summary>
            public static UInt16 DO_Bit(byte ComPort, byte address, byte channel, byte on_off, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7044;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                sBuf[7] = channel;
                sBuf[8] = on_off;
                return I7000.DigitalBitOut(sBuf, fBuf, szSend, szReceive);
            }

            /// <summary>
            /// Stores a byte-wide output pattern in slot 5 for I7000.SetSafeValueForDo; values
            /// above 0xFF cannot be passed through this signature.
            /// </summary>
            public static UInt16 SetSafeValueForDo(byte ComPort, byte address, byte cdata, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7044;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0x00;
                return I7000.SetSafeValueForDo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Same request as SetSafeValueForDo, sent to I7000.SetPowerOnValueForDo instead.
            /// </summary>
            public static UInt16 SetPowerOnValueForDo(byte ComPort, byte address, byte cdata, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7044;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0x00;
                return I7000.SetPowerOnValueForDo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Returns the stored power-on pattern from slot 5 cut to a byte; it is assigned even
            /// when the returned code reports a problem.
            /// </summary>
            public static UInt16 ReadPowerOnValueForDo(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte PowerOnValue)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7044;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.ReadPowerOnValueForDo(sBuf, fBuf, szSend, szReceive);
                PowerOnValue = (byte)sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Returns the stored safe-value pattern from slot 5 cut to its low 8 bits, after
            /// I7000.ReadSafeValueForDo has filled it.
            /// </summary>
            public static UInt16 ReadSafeValueForDo(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte SafeValue)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7044;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.ReadSafeValueForDo(sBuf, fBuf, szSend, szReceive);
                SafeValue = (byte)sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Reads back the current output pattern; slot 5 is read after the call and narrowed to
            /// a byte.
            /// </summary>
            public static UInt16 DigitalOutReadBack(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte DigitalValue)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7044;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalOutReadBack(sBuf, fBuf, szSend, szReceive);
                DigitalValue = (byte)sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Low_High goes in slot 5 as the selector for the latch read, and the latched value is
            /// taken from slot 7 and cut to a byte.
            /// </summary>
            public static UInt16 DigitalInLatch(byte ComPort, byte address, byte Low_High, byte CheckSum, UInt16 TimeOut, out byte LatchValue)//數位量點的Latch數值測讀
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7044;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalInLatch(sBuf, fBuf, szSend, szReceive);
                LatchValue = (byte)sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Clears the latched values; only slots 0 to 4 and 6 are set, and no channel or
            /// selector is sent.
            /// </summary>
            public static UInt16 ClearDigitalInLatch(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut)//數位量點的Latch數值重置
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7044;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                return I7000.ClearDigitalInLatch(sBuf, fBuf, szSend, szReceive);
            }
        }
		/// <summary>
		/// Wrappers tagged with id 0x7050; same method set and slot layout as the 0x7044 class,
		/// with the input read named for seven inputs.
		/// </summary>
		public class i7050
		{
            /// <summary>
            /// Reads the input pattern from slot 5 after I7000.DigitalIn and returns its low 8
            /// bits.
            /// </summary>
            public static UInt16 DI_7(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte DigitalValue)
            {

                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7050;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalIn(sBuf, fBuf, szSend, szReceive);
                DigitalValue = (byte)sBuf[5];
                return errorCode;

            }
            /// <summary>
            /// Unlike the 0x7044 version, the channel is written to slot 5 without any range limit;
            /// the counter comes back from slot 7.
            /// </summary>
            public static UInt16 DigitalInCounterRead(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 CounterValue)//繼電器輸入端口的Counter數值測讀
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7050;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalInCounterRead(sBuf, fBuf, szSend, szReceive);
                CounterValue = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Clears the counter of the channel given in slot 5, passed through unchanged.
            /// </summary>
            public static UInt16 ClearDigitalInCounter(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut)//繼電器輸入端口的Counter數值重置
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7050;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0x00;
                return I7000.ClearDigitalInCounter(sBuf, fBuf, szSend, szReceive);

            }
            /// <summary>
            /// Sends the full byte-wide output pattern in slot 5 through I7000.DigitalOut.
            /// </summary>
            public static UInt16 DO_8(byte ComPort, byte address, byte cdata, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7050;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0x00;
                return I7000.DigitalOut(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Single-channel output: channel in slot 7, on_off in slot 8; slot 5 keeps its
            /// previous content.
            /// </summary>
            public static UInt16 DO_Bit(byte ComPort, byte address, byte channel, byte on_off, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7050;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                sBuf[7] = channel;
                sBuf[8] = on_off;
                return I7000.DigitalBitOut(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Stores cdata in slot 5 as the safe output pattern via I7000.SetSafeValueForDo.
            /// </summary>
            public static UInt16 SetSafeValueForDo(byte ComPort, byte address, byte cdata, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7050;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0x00;
                return I7000.SetSafeValueForDo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Stores cdata in slot 5 as the power-on output pattern via
            /// I7000.SetPowerOnValueForDo.
            /// </summary>
            public static UInt16 SetPowerOnValueForDo(byte ComPort, byte address, byte cdata, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7050;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0x00;
                return I7000.SetPowerOnValueForDo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Reads the stored power-on pattern from slot 5 after the call and narrows it to a
            /// byte.
            /// </summary>
            public static UInt16 ReadPowerOnValueForDo(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte PowerOnValue)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7050;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.ReadPowerOnValueForDo(sBuf, fBuf, szSend, szReceive);
                PowerOnValue = (byte)sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Reads the stored safe pattern from slot 5 after the call and narrows it to a byte.
            /// </summary>
            public static UInt16 ReadSafeValueForDo(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte SafeValue)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7050;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.ReadSafeValueForDo(sBuf, fBuf, szSend, szReceive);
                SafeValue = (byte)sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Output read-back; the low 8 bits of slot 5 become DigitalValue whatever code is
            /// returned.
            /// </summary>
            public static UInt16 DigitalOutReadBack(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte DigitalValue)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7050;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalOutReadBack(sBuf, fBuf, szSend, szReceive);
                DigitalValue = (byte)sBuf[5];
                return errorCode;

            }
            /// <summary>
            /// Latch read with the Low_High selector in slot 5 and the result taken from slot 7,
            /// narrowed to a byte.
            /// </summary>
            public static UInt16 DigitalInLatch(byte ComPort, byte address, byte Low_High, byte CheckSum, UInt16 TimeOut, out byte LatchValue)//數位量點的Latch數值測讀
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7050;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalInLatch(sBuf, fBuf, szSend, szReceive);
                LatchValue = (byte)sBuf[7];
                return errorCode;

            }
            /// <summary>
            /// Latch clear for this module id; sends only the common slots.
            /// </summary>
            public static UInt16 ClearDigitalInLatch(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut)//數位量點的Latch數值重置
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7050;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                return I7000.ClearDigitalInLatch(sBuf, fBuf, szSend, szReceive);
            }
        }
		/// <summary>
		/// Input-only wrappers tagged with id 0x7052: input reading, counters and latches, with no
		/// output methods in this class.
		/// </summary>
		public class i7052
		{
            /// <summary>
            /// Returns the low 8 bits of slot 5 after I7000.DigitalIn, so the eight inputs fit in
            /// one byte.
            /// </summary>
            public static UInt16 DI_8(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte DigitalValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7052;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalIn(sBuf, fBuf, szSend, szReceive);
                DigitalValue = (byte)sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Sends the channel unchanged in slot 5 and returns the counter from slot 7 at full
            /// 16-bit width.
            /// </summary>
            public static UInt16 DigitalInCounterRead(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 CounterValue)//繼電器輸入端口的Counter數值測讀
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7052;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalInCounterRead(sBuf, fBuf, szSend, szReceive);
                CounterValue = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Clears the counter of the channel written to slot 5.
            /// </summary>
            public static UInt16 ClearDigitalInCounter(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut)//繼電器輸入端口的Counter數值重置
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7052;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0x00;
                return I7000.ClearDigitalInCounter(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Selector in slot 5, latched value read from slot 7 and cut to its low 8 bits.
            /// </summary>
            public static UInt16 DigitalInLatch(byte ComPort, byte address, byte Low_High, byte CheckSum, UInt16 TimeOut, out byte LatchValue)//數位量點的Latch數值測讀
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7052;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalInLatch(sBuf, fBuf, szSend, szReceive);
                LatchValue = (byte)sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Clears the latch state for this module id without sending a selector.
            /// </summary>
            public static UInt16 ClearDigitalInLatch(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut)//數位量點的Latch數值重置

            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7052;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                return I7000.ClearDigitalInLatch(sBuf, fBuf, szSend, szReceive);
            }
        }
		/// <summary>
		/// Input-only wrappers tagged with id 0x7053 that return their readings as UInt16 without a
		/// byte cast, so all 16 bits of slot 5 or slot 7 reach the caller.
		/// </summary>
		public class i7053
		{
            /// <summary>
            /// Returns the whole 16-bit input pattern from slot 5; for example a slot value of
            /// 0x8001 comes back as 0x8001, where the byte-returning classes would give 0x01.
            /// </summary>
            public static UInt16 DI_16(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out UInt16 DigitalValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7053;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalIn(sBuf, fBuf, szSend, szReceive);
                DigitalValue = sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Channel in slot 5, counter from slot 7, both at full width.
            /// </summary>
            public static UInt16 DigitalInCounterRead(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 CounterValue)//繼電器輸入端口的Counter數值測讀
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7053;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalInCounterRead(sBuf, fBuf, szSend, szReceive);
                CounterValue = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Clears the counter of the channel written to slot 5.
            /// </summary>
            public static UInt16 ClearDigitalInCounter(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut)//繼電器輸入端口的Counter數值重置
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7053;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0x00;
                return I7000.ClearDigitalInCounter(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// The latch result from slot 7 is kept at 16 bits here, unlike the byte-wide latch
            /// reads of the other classes.
            /// </summary>
            public static UInt16 DigitalInLatch(byte ComPort, byte address, byte Low_High, byte CheckSum, UInt16 TimeOut, out UInt16 LatchValue)//數位量點的Latch數值測讀
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7053;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = Low_High;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalInLatch(sBuf, fBuf, szSend, szReceive);
                LatchValue = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Clears the latch state; only the common slots and slot 6 are set.
            /// </summary>
            public static UInt16 ClearDigitalInLatch(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut)//數位量點的Latch數值重置
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7053;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                return I7000.ClearDigitalInLatch(sBuf, fBuf, szSend, szReceive);
            }
        }
		public partial class i7055
		{
            /// <summary>
            /// Reads the input pattern for id 0x7055 from slot 5 and returns its low 8 bits.
            /// </summary>
            public static UInt16 DI_8(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte DigitalValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7055;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalIn(sBuf, fBuf, szSend, szReceive);
                DigitalValue = (byte)sBuf[5];
                return errorCode;
            }
            /// <summary>
            /// Counter read for id 0x7055: the channel is sent unchanged in slot 5 and the counter
            /// is read from slot 7.
            /// </summary>
            public static UInt16 DigitalInCounterRead(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut, out UInt16 CounterValue)
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7055;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0x00;
                errorCode = I7000.DigitalInCounterRead(sBuf, fBuf, szSend, szReceive);
                CounterValue = sBuf[7];
                return errorCode;
            }
            /// <summary>
            /// Clears the counter of the channel written to slot 5 for id 0x7055.
            /// </summary>
            public static UInt16 ClearDigitalInCounter(byte ComPort, byte address, byte channel, byte CheckSum, UInt16 TimeOut)//繼電器輸入端口的Counter數值重置
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7055;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = channel;
                sBuf[6] = 0x00;
                return I7000.ClearDigitalInCounter(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Writes the byte-wide output pattern in slot 5 through I7000.DigitalOut.
            /// </summary>
            public static UInt16 DO_8(byte ComPort, byte address, byte cdata, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7055;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0x00;
                return I7000.DigitalOut(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Single-channel output for id 0x7055: channel in slot 7, on_off in slot 8, slot 5
            /// left as before.
            /// </summary>
            public static UInt16 DO_Bit(byte ComPort, byte address, byte channel, byte on_off, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7055;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                sBuf[7] = channel;
                sBuf[8] = on_off;
                return I7000.DigitalBitOut(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Stores cdata in slot 5 as the safe output pattern.
            /// </summary>
            public static UInt16 SetSafeValueForDo(byte ComPort, byte address, byte cdata, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7055;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0x00;
                return I7000.SetSafeValueForDo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Stores cdata in slot 5 as the power-on output pattern.
            /// </summary>
            public static UInt16 SetPowerOnValueForDo(byte ComPort, byte address, byte cdata, byte CheckSum, UInt16 TimeOut)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7055;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[5] = cdata;
                sBuf[6] = 0x00;
                return I7000.SetPowerOnValueForDo(sBuf, fBuf, szSend, szReceive);
            }
            /// <summary>
            /// Reads the stored power-on pattern from slot 5 after I7000.ReadPowerOnValueForDo and
            /// narrows it to a byte; it is assigned whatever code comes back.
            /// </summary>
            public static UInt16 ReadPowerOnValueForDo(byte ComPort, byte address, byte CheckSum, UInt16 TimeOut, out byte PowerOnValue)//繼電器輸出
            {
                sBuf[0] = ComPort;
                sBuf[1] = address;
                sBuf[2] = 0x7055;
                sBuf[3] = CheckSum;
                sBuf[4] = TimeOut;
                sBuf[6] = 0x00;
                errorCode = I7000.ReadPowerOnValueForDo(sBuf, fBuf, szSend, szReceive);
                PowerOnValue = (byte)sBuf[5];
                return errorCode;
            }
        }
}
}
