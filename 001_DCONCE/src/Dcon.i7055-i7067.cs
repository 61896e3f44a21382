/*
 * Wraps I7000 routines for several module classes (i7055, i7060, i7063, i7065, i7066, i7067) as
 * static methods that take plain arguments instead of a prepared buffer. Every method follows one
 * pattern: it writes the COM port, address, a module number whose hex digits match its class name,
 * the checksum setting and the timeout into fixed slots of the shared sBuf array, adds any data or
 * channel, then passes sBuf, fBuf, szSend and szReceive to one I7000 method. Methods with an out
 * parameter keep the returned code in the shared errorCode, copy their result out of an sBuf slot,
 * and return the code. All classes share these buffers and errorCode, so each call overwrites the
 * slots the previous call used.
 */
namespace DCONCE
{
	/// <summary>
	/// Dcon 的摘要描述。
	/// </summary>
	public partial class Dcon
	{
		public partial class i7055
		{ 
			/// <summary>
			/// Runs I7000.ReadSafeValueForDo with module number 0x7055 and returns its code;
			/// SafeValue comes from slot 5 after the call.
			/// </summary>
			public static ushort ReadSafeValueForDo ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut,
				out byte SafeValue)
			{
				// Slot layout used by every method: 0 port, 1 address, 2 module number, 3 checksum
				// setting, 4 timeout, 5 data or first result, 6 zeroed, 7 channel or second
				// result, 8 on/off.
				sBuf[0] = ComPort;
				sBuf[1] = address;
				// The module number is the only value that differs between otherwise identical
				// methods of different classes.
				sBuf[2] = 0x7055;
				sBuf[3] = CheckSum;
					// sBuf takes the ushort timeout directly, so its slots hold at least 16 bits.
					sBuf[4] = TimeOut;
					// Slot 6 is set to 0 before every I7000 call in this class family, so no value
					// from an earlier call is left there.
					sBuf[6] = 0;

					// The code is kept in the shared errorCode field before the result slot is
					// read.
					errorCode = I7000.ReadSafeValueForDo (sBuf, fBuf, szSend, szReceive);

					// The cast keeps only the low 8 bits of slot 5: a slot value of 0x01A5 gives
					// SafeValue 0xA5. The value is copied whatever the error code, so callers
					// should check the returned code first.
					SafeValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// Same sequence as ReadSafeValueForDo, but it calls I7000.DigitalOutReadBack;
			/// DigitalValue is the low byte of slot 5.
			/// </summary>
			public static ushort DigitalOutReadBack ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut, 
				out byte DigitalValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7055;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.DigitalOutReadBack (sBuf, fBuf, szSend, szReceive);

					// Read right after the call, before any other method can reuse sBuf.
					DigitalValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// Unlike the single-result reads, this method sends an input in slot 5 and takes its
			/// result from slot 7.
			/// </summary>
			public static ushort DigitalInLatch ( 
				byte ComPort,
				byte address,
				byte Low_High,
				byte CheckSum,
				ushort TimeOut,
				out byte LatchValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7055;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					// Low_High goes into slot 5, where most read methods expect their result.
					sBuf[5] = Low_High;
					sBuf[6] = 0;

					errorCode = I7000.DigitalInLatch (sBuf, fBuf, szSend, szReceive);

					// The result slot is 7 because slot 5 still carries the Low_High argument; the
					// cast keeps the low 8 bits.
					LatchValue = (byte)(sBuf[7]);

					return errorCode;
			}
			/// <summary>
			/// Returns I7000.ClearDigitalInLatch's code directly; errorCode is not written on this
			/// path.
			/// </summary>
			public static ushort ClearDigitalInLatch ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7055;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					// No output to copy, so the I7000 code is returned without going through
					// errorCode.
					return I7000.ClearDigitalInLatch (sBuf, fBuf, szSend, szReceive);
			}
		}
		/// <summary>
		/// Module-number 0x7060 methods: input, counter, output, bit output, safe and power-on
		/// values, read-back and latch.
		/// </summary>
		public class i7060
		{ 
			/// <summary>
			/// Calls I7000.DigitalIn with module number 0x7060; DigitalValue is the low byte of
			/// slot 5.
			/// </summary>
			public static ushort DI_4 ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut,
				out byte DigitalValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7060;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					// DigitalIn is shared with i7063 and i7065; only slot 2 tells the modules
					// apart.
					errorCode = I7000.DigitalIn (sBuf, fBuf, szSend, szReceive);

					DigitalValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// Sends the channel in slot 5 and returns the counter from slot 7 as a full ushort.
			/// </summary>
			public static ushort DigitalInCounterRead ( 
				byte ComPort,
				byte address,
				byte channel,
				byte CheckSum,
				ushort TimeOut,
				out ushort CounterValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7060;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					// The channel uses slot 5, so the counter cannot come back in that slot.
					sBuf[5] = channel;
					sBuf[6] = 0;

					errorCode = I7000.DigitalInCounterRead (sBuf, fBuf, szSend, szReceive);

					// No byte cast here: all 16 bits of slot 7 are returned, so a slot value of
					// 0x01A5 gives 421.
					CounterValue = sBuf[7];

					return errorCode;
			}
			/// <summary>
			/// Sends the channel in slot 5 and returns I7000.ClearDigitalInCounter's code without
			/// touching errorCode.
			/// </summary>
			public static ushort ClearDigitalInCounter ( 
				byte ComPort,
				byte address,
				byte channel,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7060;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = channel;
					sBuf[6] = 0;

					return I7000.ClearDigitalInCounter (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// Puts the whole output byte cdata in slot 5 for I7000.DigitalOut and returns its
			/// code.
			/// </summary>
			public static ushort DO_4 ( 
				byte ComPort,
				byte address,
				byte cdata,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7060;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					// cdata is one byte, so at most eight bits of output state are passed per
					// call.
					sBuf[5] = cdata;
					sBuf[6] = 0;

					return I7000.DigitalOut (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// Sends channel in slot 7 and on_off in slot 8 to I7000.DigitalBitOut; slot 5 is not
			/// written.
			/// </summary>
			public static ushort DO_Bit (
				byte ComPort,
				byte address,
				byte channel,
				byte on_off,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7060;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;
					// Bit output uses slots 7 and 8 rather than slot 5, unlike the whole-byte
					// output.
					sBuf[7] = channel;
					sBuf[8] = on_off;

					return I7000.DigitalBitOut (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// cdata goes to slot 5, the slot ReadSafeValueForDo later reads its result from.
			/// </summary>
			public static ushort SetSafeValueForDo ( 
				byte ComPort,
				byte address,
				byte cdata,
				byte CheckSum, 
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7060;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = cdata;
					sBuf[6] = 0;

					return I7000.SetSafeValueForDo (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// cdata goes to slot 5 for I7000.SetPowerOnValueForDo; the code is returned directly.
			/// </summary>
			public static ushort SetPowerOnValueForDo ( 
				byte ComPort,
				byte address,
				byte cdata,
				byte CheckSum, 
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7060;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = cdata;
					sBuf[6] = 0;

					return I7000.SetPowerOnValueForDo (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// PowerOnValue is the low byte of slot 5 after I7000.ReadPowerOnValueForDo, copied
			/// whatever the error code.
			/// </summary>
			public static ushort ReadPowerOnValueForDo ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut,
				out byte PowerOnValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7060;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.ReadPowerOnValueForDo (sBuf, fBuf, szSend, szReceive);

					PowerOnValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// Same body as i7055.ReadSafeValueForDo except for module number 0x7060.
			/// </summary>
			public static ushort ReadSafeValueForDo ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut,
				out byte SafeValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7060;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.ReadSafeValueForDo (sBuf, fBuf, szSend, szReceive);

					SafeValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// DigitalValue is the low byte of slot 5 after I7000.DigitalOutReadBack.
			/// </summary>
			public static ushort DigitalOutReadBack ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut, 
				out byte DigitalValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7060;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.DigitalOutReadBack (sBuf, fBuf, szSend, szReceive);

					DigitalValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// Low_High in slot 5, result from slot 7, as in the i7055 version.
			/// </summary>
			public static ushort DigitalInLatch ( 
				byte ComPort,
				byte address,
				byte Low_High,
				byte CheckSum,
				ushort TimeOut,
				out byte LatchValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7060;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = Low_High;
					sBuf[6] = 0;

					errorCode = I7000.DigitalInLatch (sBuf, fBuf, szSend, szReceive);

					LatchValue = (byte)(sBuf[7]);

					return errorCode;
			}
			/// <summary>
			/// Returns I7000.ClearDigitalInLatch's code for module number 0x7060.
			/// </summary>
			public static ushort ClearDigitalInLatch ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7060;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					return I7000.ClearDigitalInLatch (sBuf, fBuf, szSend, szReceive);
			}
		}
		/// <summary>
		/// Same method set as i7060 with module number 0x7063; its output method is DO_3 instead of
		/// DO_4.
		/// </summary>
		public class i7063
		{ 
			/// <summary>
			/// Calls I7000.DigitalIn and returns the low byte of slot 5 as DigitalValue.
			/// </summary>
			public static ushort DI_8 ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut,
				out byte DigitalValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7063;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.DigitalIn (sBuf, fBuf, szSend, szReceive);

					DigitalValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// Channel in slot 5, full 16-bit counter from slot 7.
			/// </summary>
			public static ushort DigitalInCounterRead ( 
				byte ComPort,
				byte address,
				byte channel,
				byte CheckSum,
				ushort TimeOut,
				out ushort CounterValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7063;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = channel;
					sBuf[6] = 0;

					errorCode = I7000.DigitalInCounterRead (sBuf, fBuf, szSend, szReceive);

					// Copied as a ushort with no truncation, unlike the byte results.
					CounterValue = sBuf[7];

					return errorCode;
			}
			public static ushort ClearDigitalInCounter ( 
				byte ComPort,
				byte address,
				byte channel,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7063;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = channel;
					sBuf[6] = 0;

					return I7000.ClearDigitalInCounter (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// Passes cdata in slot 5 to I7000.DigitalOut, the same call i7060.DO_4 makes.
			/// </summary>
			public static ushort DO_3 ( 
				byte ComPort,
				byte address,
				byte cdata,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7063;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = cdata;
					sBuf[6] = 0;

					return I7000.DigitalOut (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// Channel in slot 7, on_off in slot 8, for I7000.DigitalBitOut.
			/// </summary>
			public static ushort DO_Bit (
				byte ComPort,
				byte address,
				byte channel,
				byte on_off,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7063;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;
					sBuf[7] = channel;
					sBuf[8] = on_off;

					return I7000.DigitalBitOut (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// cdata in slot 5 for I7000.SetSafeValueForDo; code returned directly.
			/// </summary>
			public static ushort SetSafeValueForDo ( 
				byte ComPort,
				byte address,
				byte cdata,
				byte CheckSum, 
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7063;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = cdata;
					sBuf[6] = 0;

					return I7000.SetSafeValueForDo (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// cdata in slot 5 for I7000.SetPowerOnValueForDo; code returned directly.
			/// </summary>
			public static ushort SetPowerOnValueForDo ( 
				byte ComPort,
				byte address,
				byte cdata,
				byte CheckSum, 
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7063;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = cdata;
					sBuf[6] = 0;

					return I7000.SetPowerOnValueForDo (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// PowerOnValue is the low byte of slot 5 once I7000.ReadPowerOnValueForDo returns.
			/// </summary>
			public static ushort ReadPowerOnValueForDo ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut,
				out byte PowerOnValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7063;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.ReadPowerOnValueForDo (sBuf, fBuf, szSend, szReceive);

					PowerOnValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// SafeValue is the low byte of slot 5 once I7000.ReadSafeValueForDo returns.
			/// </summary>
			public static ushort ReadSafeValueForDo ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut,
				out byte SafeValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7063;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.ReadSafeValueForDo (sBuf, fBuf, szSend, szReceive);

					SafeValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// DigitalValue is the low byte of slot 5 once I7000.DigitalOutReadBack returns.
			/// </summary>
			public static ushort DigitalOutReadBack ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut, 
				out byte DigitalValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7063;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.DigitalOutReadBack (sBuf, fBuf, szSend, szReceive);

					DigitalValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// Low_High in slot 5; LatchValue is the low byte of slot 7.
			/// </summary>
			public static ushort DigitalInLatch ( 
				byte ComPort,
				byte address,
				byte Low_High,
				byte CheckSum,
				ushort TimeOut,
				out byte LatchValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7063;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = Low_High;
					sBuf[6] = 0;

					errorCode = I7000.DigitalInLatch (sBuf, fBuf, szSend, szReceive);

					LatchValue = (byte)(sBuf[7]);

					return errorCode;
			}
			/// <summary>
			/// Returns the code of I7000.ClearDigitalInLatch for module number 0x7063.
			/// </summary>
			public static ushort ClearDigitalInLatch ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7063;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					return I7000.ClearDigitalInLatch (sBuf, fBuf, szSend, szReceive);
			}
		}
		/// <summary>
		/// Same method set as i7060 with module number 0x7065; its output method is DO_5.
		/// </summary>
		public class i7065
		{ 
			/// <summary>
			/// Calls I7000.DigitalIn; DigitalValue is the low byte of slot 5.
			/// </summary>
			public static ushort DI_4 ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut,
				out byte DigitalValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7065;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.DigitalIn (sBuf, fBuf, szSend, szReceive);

					DigitalValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// Channel in slot 5; CounterValue is all 16 bits of slot 7.
			/// </summary>
			public static ushort DigitalInCounterRead ( 
				byte ComPort,
				byte address,
				byte channel,
				byte CheckSum,
				ushort TimeOut,
				out ushort CounterValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7065;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = channel;
					sBuf[6] = 0;

					errorCode = I7000.DigitalInCounterRead (sBuf, fBuf, szSend, szReceive);

					// Read before returning, since the next call through any class rewrites sBuf.
					CounterValue = sBuf[7];

					return errorCode;
			}
			public static ushort ClearDigitalInCounter ( 
				byte ComPort,
				byte address,
				byte channel,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7065;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = channel;
					sBuf[6] = 0;

					return I7000.ClearDigitalInCounter (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// Passes cdata in slot 5 to I7000.DigitalOut and returns its code.
			/// </summary>
			public static ushort DO_5 ( 
				byte ComPort,
				byte address,
				byte cdata,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7065;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = cdata;
					sBuf[6] = 0;

					return I7000.DigitalOut (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// Channel in slot 7 and on_off in slot 8 for I7000.DigitalBitOut.
			/// </summary>
			public static ushort DO_Bit (
				byte ComPort,
				byte address,
				byte channel,
				byte on_off,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7065;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;
					sBuf[7] = channel;
					sBuf[8] = on_off;

					return I7000.DigitalBitOut (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// cdata in slot 5 for I7000.SetSafeValueForDo.
			/// </summary>
			public static ushort SetSafeValueForDo ( 
				byte ComPort,
				byte address,
				byte cdata,
				byte CheckSum, 
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7065;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = cdata;
					sBuf[6] = 0;

					return I7000.SetSafeValueForDo (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// cdata in slot 5 for I7000.SetPowerOnValueForDo.
			/// </summary>
			public static ushort SetPowerOnValueForDo ( 
				byte ComPort,
				byte address,
				byte cdata,
				byte CheckSum, 
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7065;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = cdata;
					sBuf[6] = 0;

					return I7000.SetPowerOnValueForDo (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// PowerOnValue is the low byte of slot 5, set even when the returned code is not zero.
			/// </summary>
			public static ushort ReadPowerOnValueForDo ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut,
				out byte PowerOnValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7065;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.ReadPowerOnValueForDo (sBuf, fBuf, szSend, szReceive);

					PowerOnValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// SafeValue is the low byte of slot 5, set even when the returned code is not zero.
			/// </summary>
			public static ushort ReadSafeValueForDo ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut,
				out byte SafeValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7065;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.ReadSafeValueForDo (sBuf, fBuf, szSend, szReceive);

					SafeValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// DigitalValue is the low byte of slot 5 after I7000.DigitalOutReadBack.
			/// </summary>
			public static ushort DigitalOutReadBack ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut, 
				out byte DigitalValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7065;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.DigitalOutReadBack (sBuf, fBuf, szSend, szReceive);

					DigitalValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// Low_High in slot 5; LatchValue is the low byte of slot 7.
			/// </summary>
			public static ushort DigitalInLatch ( 
				byte ComPort,
				byte address,
				byte Low_High,
				byte CheckSum,
				ushort TimeOut,
				out byte LatchValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7065;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = Low_High;
					sBuf[6] = 0;

					errorCode = I7000.DigitalInLatch (sBuf, fBuf, szSend, szReceive);

					LatchValue = (byte)(sBuf[7]);

					return errorCode;
			}
			/// <summary>
			/// Returns I7000.ClearDigitalInLatch's code for module number 0x7065.
			/// </summary>
			public static ushort ClearDigitalInLatch ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7065;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					return I7000.ClearDigitalInLatch (sBuf, fBuf, szSend, szReceive);
			}
		}
		/// <summary>
		/// Module-number 0x7066 methods: output, bit output, safe and power-on values and
		/// read-back; this class has no input, counter or latch method.
		/// </summary>
		public class i7066
		{
			/// <summary>
			/// Passes cdata in slot 5 to I7000.DigitalOut with module number 0x7066.
			/// </summary>
			public static ushort DO_7 ( 
				byte ComPort,
				byte address,
				byte cdata,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7066;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = cdata;
					sBuf[6] = 0;

					return I7000.DigitalOut (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// Channel in slot 7 and on_off in slot 8 for I7000.DigitalBitOut.
			/// </summary>
			public static ushort DO_Bit (
				byte ComPort,
				byte address,
				byte channel,
				byte on_off,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7066;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;
					sBuf[7] = channel;
					sBuf[8] = on_off;

					return I7000.DigitalBitOut (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// cdata in slot 5 for I7000.SetSafeValueForDo; code returned directly.
			/// </summary>
			public static ushort SetSafeValueForDo ( 
				byte ComPort,
				byte address,
				byte cdata,
				byte CheckSum, 
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7066;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = cdata;
					sBuf[6] = 0;

					return I7000.SetSafeValueForDo (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// cdata in slot 5 for I7000.SetPowerOnValueForDo; code returned directly.
			/// </summary>
			public static ushort SetPowerOnValueForDo ( 
				byte ComPort,
				byte address,
				byte cdata,
				byte CheckSum, 
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7066;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = cdata;
					sBuf[6] = 0;

					return I7000.SetPowerOnValueForDo (sBuf, fBuf, szSend, szReceive);
			}
			/// <summary>
			/// PowerOnValue is the low byte of slot 5 after I7000.ReadPowerOnValueForDo.
			/// </summary>
			public static ushort ReadPowerOnValueForDo ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut,
				out byte PowerOnValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7066;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.ReadPowerOnValueForDo (sBuf, fBuf, szSend, szReceive);

					PowerOnValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// SafeValue is the low byte of slot 5 after I7000.ReadSafeValueForDo.
			/// </summary>
			public static ushort ReadSafeValueForDo ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut,
				out byte SafeValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7066;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.ReadSafeValueForDo (sBuf, fBuf, szSend, szReceive);

					SafeValue = (byte)(sBuf[5]);

					return errorCode;
			}
			/// <summary>
			/// DigitalValue is the low byte of slot 5 after I7000.DigitalOutReadBack.
			/// </summary>
			public static ushort DigitalOutReadBack ( 
				byte ComPort,
				byte address,
				byte CheckSum,
				ushort TimeOut, 
				out byte DigitalValue)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7066;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[6] = 0;

					errorCode = I7000.DigitalOutReadBack (sBuf, fBuf, szSend, szReceive);

					DigitalValue = (byte)(sBuf[5]);

					return errorCode;
			}
		}
		public partial class i7067
		{
			/// <summary>
			/// Same body as i7066.DO_7 except for module number 0x7067 in slot 2.
			/// </summary>
			public static ushort DO_7 ( 
				byte ComPort,
				byte address,
				byte cdata,
				byte CheckSum,
				ushort TimeOut)
			{
				sBuf[0] = ComPort;
				sBuf[1] = address;
				sBuf[2] = 0x7067;
				sBuf[3] = CheckSum;
					sBuf[4] = TimeOut;
					sBuf[5] = cdata;
					sBuf[6] = 0;

					return I7000.DigitalOut (sBuf, fBuf, szSend, szReceive);
			}
		}
	}
}
