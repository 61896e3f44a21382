/*
 * Wraps digital and analog module requests as static methods that pack their arguments into the
 * shared wBuf array at fixed positions and pass it, with fBuf, szSend and szReceive, to a matching
 * I8000 routine, whose status code they return. Every method fills the same layout: port at index
 * 0, address at 1, a per-class constant at 2, checksum at 3, timeout at 4, value, state or channel
 * at 5, zero at 6 and slot at 7, with an extra field at 8 for bit writes and alarm limits. Readers
 * take their answer from the buffers after the call: wBuf[5] for digital values, fBuf for float
 * readings and wBuf[7] for the hex reading. Every method writes the same shared arrays and the
 * shared errorCode, so a result must be read before the next call reuses them.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DCONCE
{
    public partial class Dcon
    {
        //8055
        public class i8055
        {
            /// <summary>
            /// Writes a whole output pattern at once. cdata goes to index 5 and the request goes to
            /// DigitalOut_8K, whose status code is returned unchanged; nothing is read back into
            /// the caller's variables.
            /// </summary>
            public static ushort DO_8(byte ComPort, byte address, byte slot, byte cdata, byte CheckSum, ushort TimeOut)
            {

                // Indexes 0 through 7 are all rewritten on each write, so values left at those
                // positions by an earlier call can't carry into this request. Index 8 is not
                // touched here and keeps whatever the last bit write or alarm call stored.
                wBuf[0] = ComPort;
                wBuf[1] = address;
                // The DO_8 methods of i8064, i8065, i8066, i8068 and i8077 match this one except
                // for the constant at index 2, so the constant is the only thing that tells these
                // requests apart once they reach the shared DigitalOut_8K routine.
                wBuf[2] = 0x8055;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                // The byte widens into the buffer element without loss, so 0xA5 is stored as
                // 0x00A5.
                wBuf[5] = cdata;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;

                return (I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Changes a single output instead of the whole pattern. on_off takes index 5, the
            /// position DO_8 uses for the full value, and the channel goes to index 8. The request
            /// then goes to DigitalBitOut_8K rather than DigitalOut_8K.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte slot, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8055;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = on_off;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 
                // Index 8 has to be set on every bit write because the byte-wide calls leave it
                // unchanged. Without this store it would still hold the channel from the previous
                // bit write or the Low_High flag from an alarm call.
                wBuf[8] = channel;

                return (I8000.DigitalBitOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Reads the input state. Index 5 is not filled before the call. After DigitalIn_8K
            /// returns, the value at index 5 is narrowed to a byte and handed out through
            /// DigitalValue.
            /// </summary>
            public static ushort DI_8(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8055;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                // errorCode is a shared field, not a local. It holds this call's status only until
                // another method in this file overwrites it, so callers should rely on the
                // returned value.
                errorCode = I8000.DigitalIn_8K(wBuf, fBuf, szSend, szReceive);

                // The byte cast keeps only the low eight bits, so a buffer value of 0x01A5 comes
                // out as 0xA5. DigitalValue is assigned whatever the status, so a caller should
                // check the returned code before using it.
                DigitalValue = (byte)wBuf[5];

                return errorCode;
            }

            /// <summary>
            /// Packs exactly what DI_8 packs and reads the answer from the same index 5. The only
            /// difference is that the request goes to DigitalOutReadBack_8K instead of
            /// DigitalIn_8K.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8055;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                // The readback status is kept in the shared errorCode before the value is copied
                // out, so the copy below can't change what is returned.
                errorCode = I8000.DigitalOutReadBack_8K(wBuf, fBuf, szSend, szReceive);

                DigitalValue = (byte)wBuf[5];

                return errorCode;
            }

        }
        //8056
        public class i8056
        {
            /// <summary>
            /// Takes a 16-bit cdata but sends it through the same DigitalOut_8K routine as the
            /// byte-wide writers. Only the constant at index 2 distinguishes it from i8055.DO_8.
            /// </summary>
            public static ushort DO_16(byte ComPort, byte address, byte slot, ushort cdata, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8056;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                // The buffer element already receives ushort arguments such as TimeOut, so the
                // full 16 bits are stored as they are. For example, 0xFF00 reaches index 5
                // unchanged.
                wBuf[5] = cdata;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;

                return (I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Same layout as i8055.DO_Bit, with on_off at index 5, the channel at index 8 and this
            /// class's constant at index 2.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte slot, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8056;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = on_off;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 
                wBuf[8] = channel;

                return (I8000.DigitalBitOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Unlike the byte-wide readbacks, this one hands out a ushort. The whole 16-bit value
            /// read from index 5 reaches the caller.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out ushort DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8056;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalOutReadBack_8K(wBuf, fBuf, szSend, szReceive);

                // The ushort cast keeps sixteen bits, so 0x01A5 stays 0x01A5 where the byte
                // versions elsewhere in this file would give 0xA5.
                DigitalValue = (ushort)wBuf[5];

                return errorCode;
            }

        }
        //8057
        public class i8057
        {
            /// <summary>
            /// Identical to i8056.DO_16 apart from the constant at index 2. The 16-bit cdata is
            /// stored whole at index 5 and passed to DigitalOut_8K.
            /// </summary>
            public static ushort DO_16(byte ComPort, byte address, byte slot, ushort cdata, byte CheckSum, ushort TimeOut)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8057;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = cdata;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;

                return (I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Single-output write with the same field placement as the other DO_Bit methods. Index
            /// 8 carries the channel and must be set on every call.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte slot, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8057;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = on_off;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 
                wBuf[8] = channel;

                return (I8000.DigitalBitOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Reads back sixteen bits from index 5, the same way as i8056.DigitalOutReadBack. The
            /// out value is set whether or not the call succeeded.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out ushort DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8057;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalOutReadBack_8K(wBuf, fBuf, szSend, szReceive);

                DigitalValue = (ushort)wBuf[5];

                return errorCode;
            }
        }
        //8060
        public class i8060
        {
            /// <summary>
            /// Takes a byte and packs it the same way as the DO_8 writers. The value is stored
            /// unmasked, so all eight bits of cdata are passed on to DigitalOut_8K.
            /// </summary>
            public static ushort DO_6(byte ComPort, byte address, byte slot, byte cdata, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8060;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = cdata;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;

                return (I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Bit write for this class. Apart from the constant at index 2, it builds the same
            /// request as every other DO_Bit here.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte slot, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8060;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = on_off;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 
                wBuf[8] = channel;

                return (I8000.DigitalBitOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Byte-wide readback from index 5. A value of 0x01A5 in the buffer is returned as
            /// 0xA5.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8060;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalOutReadBack_8K(wBuf, fBuf, szSend, szReceive);

                // The assignment happens before the status is returned, whatever that status is.
                DigitalValue = (byte)wBuf[5];
                return errorCode;
            }

        }
        //8063
        public class i8063
        {
            /// <summary>
            /// Writes a byte pattern through DigitalOut_8K. As in DO_6, cdata is not masked, so its
            /// upper bits reach the routine too.
            /// </summary>
            public static ushort DO_4(byte ComPort, byte address, byte slot, byte cdata, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8063;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = cdata;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;

                return (I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Bit write with on_off at index 5 and the channel at index 8. The result code comes
            /// straight from DigitalBitOut_8K.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte slot, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8063;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = on_off;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 
                wBuf[8] = channel;

                return (I8000.DigitalBitOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Input read that matches i8055.DI_8 in every field except the constant at index 2.
            /// The byte taken from index 5 is returned as it is, with no masking to four bits.
            /// </summary>
            public static ushort DI_4(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8063;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalIn_8K(wBuf, fBuf, szSend, szReceive);

                DigitalValue = (byte)wBuf[5];
                return errorCode;
            }

            /// <summary>
            /// Readback for this class. It takes the low byte of index 5 after
            /// DigitalOutReadBack_8K returns.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8063;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalOutReadBack_8K(wBuf, fBuf, szSend, szReceive);

                DigitalValue = (byte)wBuf[5];

                return errorCode;
            }
        }
        //8064
        public class i8064
        {
            /// <summary>
            /// Byte-wide output write, differing from i8055.DO_8 only in the constant at index 2.
            /// </summary>
            public static ushort DO_8(byte ComPort, byte address, byte slot, byte cdata, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8064;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = cdata;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;

                return (I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Bit write. Index 5 holds on_off and index 8 holds the channel, both rewritten on
            /// every call.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte slot, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8064;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = on_off;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 
                wBuf[8] = channel;

                return (I8000.DigitalBitOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Byte readback from index 5. The value is narrowed with a cast, so only the low eight
            /// bits come back.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8064;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalOutReadBack_8K(wBuf, fBuf, szSend, szReceive);

                DigitalValue = (byte)wBuf[5];

                return errorCode;
            }
        }
        //8065
        public class i8065
        {
            /// <summary>
            /// Byte-wide output write that goes through DigitalOut_8K with this class's constant at
            /// index 2.
            /// </summary>
            public static ushort DO_8(byte ComPort, byte address, byte slot, byte cdata, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8065;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = cdata;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;

                return (I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Bit write with the standard layout. The channel at index 8 must be passed on every
            /// call because the byte writers leave that index unchanged.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte slot, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8065;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = on_off;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 
                wBuf[8] = channel;

                return (I8000.DigitalBitOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Reads back the output byte from index 5 after DigitalOutReadBack_8K returns. The
            /// status is returned unchanged.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8065;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalOutReadBack_8K(wBuf, fBuf, szSend, szReceive);

                DigitalValue = (byte)wBuf[5];

                return errorCode;
            }

        }
        //8066
        public class i8066
        {
            /// <summary>
            /// Byte-wide output write, built exactly like i8055.DO_8 except for the constant at
            /// index 2.
            /// </summary>
            public static ushort DO_8(byte ComPort, byte address, byte slot, byte cdata, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8066;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = cdata;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;

                return (I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Single-output write. on_off goes to index 5 and the channel goes to index 8.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte slot, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8066;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = on_off;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 
                wBuf[8] = channel;

                return (I8000.DigitalBitOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Byte readback. The low eight bits at index 5 are copied out whatever the status.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8066;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalOutReadBack_8K(wBuf, fBuf, szSend, szReceive);

                DigitalValue = (byte)wBuf[5];

                return errorCode;
            }
        }
        //8068
        public class i8068
        {
            /// <summary>
            /// Byte-wide output write through DigitalOut_8K with this class's constant at index 2.
            /// </summary>
            public static ushort DO_8(byte ComPort, byte address, byte slot, byte cdata, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8068;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = cdata;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;

                return (I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Bit write with the same placement of on_off and channel as every other DO_Bit here.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte slot, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8068;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = on_off;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 
                wBuf[8] = channel;

                return (I8000.DigitalBitOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Byte readback from index 5, narrowed with a byte cast.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8068;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalOutReadBack_8K(wBuf, fBuf, szSend, szReceive);

                DigitalValue = (byte)wBuf[5];

                return errorCode;
            }

        }
        //8077
        public class i8077
        {
            /// <summary>
            /// Byte-wide output write. This class also offers an input read, so the constant at
            /// index 2 is shared by output, bit, input and readback requests.
            /// </summary>
            public static ushort DO_8(byte ComPort, byte address, byte slot, byte cdata, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8077;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = cdata;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;

                return (I8000.DigitalOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Bit write with the standard layout, returning DigitalBitOut_8K's code.
            /// </summary>
            public static ushort DO_Bit(byte ComPort, byte address, byte slot, byte channel, byte on_off, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8077;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = on_off;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 
                wBuf[8] = channel;

                return (I8000.DigitalBitOut_8K(wBuf, fBuf, szSend, szReceive));
            }

            /// <summary>
            /// Input read through DigitalIn_8K. The low byte of index 5 is returned, and index 5 is
            /// not filled before the call.
            /// </summary>
            public static ushort DI_8(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8077;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalIn_8K(wBuf, fBuf, szSend, szReceive);

                DigitalValue = (byte)wBuf[5];

                return errorCode;
            }

            /// <summary>
            /// Output readback. It differs from DI_8 in this class only in calling
            /// DigitalOutReadBack_8K.
            /// </summary>
            public static ushort DigitalOutReadBack(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8077;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalOutReadBack_8K(wBuf, fBuf, szSend, szReceive);

                DigitalValue = (byte)wBuf[5];

                return errorCode;
            }

        }

        //8040
        public class i8040
        {
            /// <summary>
            /// Input read whose result type is uint. The value at index 5 is widened without a
            /// cast, so 0x01A5 becomes 0x000001A5. Only this one buffer element is read.
            /// </summary>
            public static ushort DI_32(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out uint DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8040;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalIn_8K(wBuf, fBuf, szSend, szReceive);

                // No narrowing happens here, unlike the byte and ushort readers, because the out
                // parameter is wider than the buffer value.
                DigitalValue = wBuf[5];

                return errorCode;
            }
        }

        //8051
        public class i8051
        {
            /// <summary>
            /// Sixteen-bit input read. It takes index 5 after DigitalIn_8K returns and casts it to
            /// ushort.
            /// </summary>
            public static ushort DI_16(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out ushort DigitalValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8051;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalIn_8K(wBuf, fBuf, szSend, szReceive);

                // The ushort cast keeps all sixteen bits of the value at index 5.
                DigitalValue = (ushort)wBuf[5];

                return errorCode;
            }
        }
        //8052
        public class i8052
        {
            /// <summary>
            /// Byte-wide input read, the same as i8055.DI_8 except for the constant at index 2.
            /// </summary>
            public static ushort DI_8(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8052;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalIn_8K(wBuf, fBuf, szSend, szReceive);

                // Only the low byte survives the cast, so 0x01A5 is handed out as 0xA5.
                DigitalValue = (byte)wBuf[5];
                return errorCode;
            }
        }
        //8053
        public class i8053
        {
            /// <summary>
            /// Sixteen-bit input read, identical in layout to i8051.DI_16.
            /// </summary>
            public static ushort DI_16(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out ushort DigitalValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8053;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalIn_8K(wBuf, fBuf, szSend, szReceive);

                DigitalValue = (ushort)wBuf[5];

                return errorCode;
            }
        }
        //8058
        public class i8058
        {
            /// <summary>
            /// Byte-wide input read. Index 5 supplies the result after DigitalIn_8K returns.
            /// </summary>
            public static ushort DI_8(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, out byte DigitalValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8058;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.DigitalIn_8K(wBuf, fBuf, szSend, szReceive);

                DigitalValue = (byte)wBuf[5];

                return errorCode;
            }
        }
        //8017
        public partial class i8017
        {
            /// <summary>
            /// Reads one analog channel as a float. The channel goes to index 5, where the digital
            /// writers put their data, and the reading comes from fBuf[0] after AnalogIn_8K
            /// returns.
            /// </summary>
            public static ushort AnalogIn(byte ComPort, byte address, byte slot, byte channel, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8017;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = channel;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.AnalogIn_8K(wBuf, fBuf, szSend, szReceive);

                // Only the first float slot is used for a single-channel read. The value is copied
                // whatever the status, so callers should check the returned code first.
                AnalogValue = fBuf[0];

                return errorCode;
            }

            /// <summary>
            /// Reads every channel in one request. No channel is packed, so index 5 keeps whatever
            /// the previous call left. The first eight floats of fBuf are then copied into the
            /// caller's fdata.
            /// </summary>
            public static ushort AnalogIn_All(byte ComPort, byte address, byte slot, byte CheckSum, ushort TimeOut, params float[] fdata)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8017;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                // This call does not use index 5 or index 8, so their stale contents go out with
                // the request unchanged.
                errorCode = I8000.AnalogInAll_8K(wBuf, fBuf, szSend, szReceive);

                // The copy is fixed at eight entries, so fdata must have at least eight elements.
                // Calling with no float arguments gives an empty params array, and the first store
                // then throws IndexOutOfRangeException. An explicit null throws
                // NullReferenceException. The copy runs regardless of errorCode.
                for (int i = 0; i < 8; i++)
                {
                    fdata[i] = fBuf[i];
                }

                return errorCode;
            }

            /// <summary>
            /// Reads one channel as a raw 16-bit value instead of a float. The channel is packed at
            /// index 5 as in AnalogIn, but the result is taken from wBuf[7] and fBuf is not read.
            /// </summary>
            public static ushort AnalogInHex(byte ComPort, byte address, byte slot, byte channel, byte CheckSum, ushort TimeOut, out ushort AnalogValue)
            {

                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8017;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = channel;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.AnalogInHex_8K(wBuf, fBuf, szSend, szReceive);

                // Index 7 carried the slot into the call. Whatever it holds after AnalogInHex_8K
                // returns is cast to ushort and handed out, so 0x01A5 stays 0x01A5.
                AnalogValue = (ushort)wBuf[7];

                return errorCode;
            }

            /// <summary>
            /// Same packing as AnalogIn, routed to AnalogInFsr_8K. The float reading is taken from
            /// fBuf[0].
            /// </summary>
            public static ushort AnalogInFsr(byte ComPort, byte address, byte slot, byte channel, byte CheckSum, ushort TimeOut, out float AnalogValue)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8017;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = channel;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 

                errorCode = I8000.AnalogInFsr_8K(wBuf, fBuf, szSend, szReceive);

                AnalogValue = fBuf[0];

                return errorCode;

            }

            /// <summary>
            /// Sets one channel's alarm limit. Low_High goes to index 8, which the bit writes also
            /// use for their channel. The float limit is placed in fBuf[0], which makes this the
            /// only method here that writes fBuf before its call.
            /// </summary>
            public static ushort SetAlarmLimitValue(byte ComPort, byte address, byte slot, byte channel, byte Low_High, float AlarmValue, byte CheckSum, ushort TimeOut)
            {
                wBuf[0] = ComPort;
                wBuf[1] = address;
                wBuf[2] = 0x8017;      // Command byte
                wBuf[3] = CheckSum;   // Check Sum
                wBuf[4] = TimeOut;     // Time Out
                wBuf[5] = channel;
                wBuf[6] = 0;          // Revered
                wBuf[7] = slot;       // Slot No 
                wBuf[8] = Low_High;

                // The limit has to be stored before the call because SetAlarmLimitValue_8K
                // receives fBuf along with wBuf, and this slot is where the single-channel readers
                // also find their result.
                fBuf[0] = AlarmValue;

                return (I8000.SetAlarmLimitValue_8K(wBuf, fBuf, szSend, szReceive));
            }
        }
    }
}
