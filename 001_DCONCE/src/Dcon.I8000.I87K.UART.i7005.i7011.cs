/*
 * Declares platform-invoke entry points into I7000CE.dll and UARTCE.dll, plus small wrappers that
 * drive some of them. Every import in I8000 and I87K takes the same four arrays (uint, float and
 * two byte arrays) and returns a ushort status, so what a call means is carried by array positions
 * rather than by parameters. The i7005 and i7011 wrappers write port, address, module number,
 * checksum flag and timeout into fixed slots of the static sBuf. They then pass sBuf, fBuf, szSend
 * and szReceive to an I7000 method and copy the result out of fBuf or sBuf. Because those buffers
 * are static and shared, each call overwrites what the previous one left, so results are copied
 * out before returning. UART exposes serial-port functions separately, with scalar parameters
 * instead of the shared arrays.
 */
using System.Runtime.InteropServices;

namespace DCONCE
{
  public partial class Dcon
  {
      private partial class I7000
      {
      }
      /// <summary>
      /// Private, so only code inside Dcon can call these imports. Each binds through its
      /// EntryPoint string to the named export, so renaming a C# method does not change which
      /// native function runs.
      /// </summary>
      private class I8000
      {
          /// <summary>
          /// Every array is marked In and Out, so native writes become visible in the caller's
          /// array after return. For blittable element types such as uint, float and byte the array
          /// is pinned rather than copied. The ushort return is handed back untouched as a status.
          /// </summary>
          [DllImport("I7000CE.dll", EntryPoint = "AnalogIn_8K")]
          public static extern ushort AnalogIn_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "AnalogOutReadBack_8K")]
          public static extern ushort AnalogOutReadBack_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "AnalogInAll_8K")]
          public static extern ushort AnalogInAll_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);


          [DllImport("I7000CE.dll", EntryPoint = "AnalogInFsr_8K")]
          public static extern ushort AnalogInFsr_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "AnalogInHex_8K")]
          public static extern ushort AnalogInHex_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "SetAlarmConnect_8K")]
          public static extern ushort SetAlarmConnect_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "SetAlarmLimitValue_8K")]
          public static extern ushort SetAlarmLimitValue_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "ReadAlarmLimitValue_8K")]
          public static extern ushort ReadAlarmLimitValue_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "ClearLatchAlarm_8K")]
          public static extern ushort ClearLatchAlarm_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "ReadAlarmMode_8K")]
          public static extern ushort ReadAlarmMode_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "SetAlarmMode_8K")]
          public static extern ushort SetAlarmMode_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "ReadAlarmStatus_8K")]
          public static extern ushort ReadAlarmStatus_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);


          [DllImport("I7000CE.dll", EntryPoint = "AnalogOut_8K")]
          public static extern ushort AnalogOut_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "ReadConfigurationStatus_8K")]
          public static extern ushort ReadConfigurationStatus_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "SetStartUpValue_8K")]
          public static extern ushort SetStartUpValue_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "ReadStartUpValue_8K")]
          public static extern ushort ReadStartUpValue_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "DigitalOut_8K")]
          public static extern ushort DigitalOut_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "DigitalBitOut_8K")]
          public static extern ushort DigitalBitOut_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "DigitalIn_8K")]
          public static extern ushort DigitalIn_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "DigitalOutReadBack_8K")]
          public static extern ushort DigitalOutReadBack_8K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);


      }
      /// <summary>
      /// Same four-array contract as I8000, bound to the _87K exports. The last five imports bind
      /// to exports with no suffix, so the EntryPoint string, not the enclosing class, decides
      /// which native function is resolved.
      /// </summary>
      private class I87K
      {
          [DllImport("I7000CE.dll", EntryPoint = "DigitalOut_87K")]
          public static extern ushort DigitalOut_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "DigitalBitOut_87K")]
          public static extern ushort DigitalBitOut_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "DigitalIn_87K")]
          public static extern ushort DigitalIn_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "DigitalInCounterRead_87K")]
          public static extern ushort DigitalInCounterRead_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);


          [DllImport("I7000CE.dll", EntryPoint = "ClearDigitalInCounter_87K")]
          public static extern ushort ClearDigitalInCounter_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "DigitalInLatch_87K")]
          public static extern ushort DigitalInLatch_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "ClearDigitalInLatch_87K")]
          public static extern ushort ClearDigitalInLatch_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);


          [DllImport("I7000CE.dll", EntryPoint = "DigitalOutReadBack_87K")]
          public static extern ushort DigitalOutReadBack_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);


          [DllImport("I7000CE.dll", EntryPoint = "AnalogIn_87K")]
          public static extern ushort AnalogIn_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "AnalogInAll_87K")]
          public static extern ushort AnalogInAll_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "AnalogOut_87K")]
          public static extern ushort AnalogOut_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "AnalogOutHex_87K")]
          public static extern ushort AnalogOutHex_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "AnalogOutFsr_87K")]
          public static extern ushort AnalogOutFsr_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "AnalogOutReadBack_87K")]
          public static extern ushort AnalogOutReadBack_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "AnalogOutReadBackHex_87K")]
          public static extern ushort AnalogOutReadBackHex_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "AnalogOutReadBackFsr_87K")]
          public static extern ushort AnalogOutReadBackFsr_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "ReadConfigurationStatus_87K")]
          public static extern ushort ReadConfigurationStatus_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "ReadStartUpValue_87K")]
          public static extern ushort ReadStartUpValue_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "SetStartUpValue_87K")]
          public static extern ushort SetStartUpValue_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "AnalogInFsr_87K")]
          public static extern ushort AnalogInFsr_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "AnalogInHex_87K")]
          public static extern ushort AnalogInHex_87K(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          /// <summary>
          /// The EntryPoint here lacks the _87K suffix. Placing this import in I87K groups it only
          /// on the C# side and has no effect on which export is loaded.
          /// </summary>
          [DllImport("I7000CE.dll", EntryPoint = "ReadCounter")]
          public static extern ushort ReadCounter(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "ClearCounter")]
          public static extern ushort ClearCounter(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "ReadFreq")]
          public static extern ushort ReadFreq(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "SetCounterStatus")]
          public static extern ushort SetCounterStatus(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);

          [DllImport("I7000CE.dll", EntryPoint = "ReadCounterStatus")]
          public static extern ushort ReadCounterStatus(
          [In, Out] uint[] wBuf,
          [In, Out] float[] fBuf,
          [In, Out] byte[] szSend,
          [In, Out] byte[] szReceive);


      }

    /// <summary>
    /// Public, unlike I8000 and I87K, so code outside Dcon can call these functions directly. Each
    /// passes ports and line settings as scalars, not through the shared array buffers.
    /// </summary>
    public class UART
    {
        /// <summary>
        /// Takes no arguments and returns the ushort the native library reports.
        /// </summary>
        [DllImport("UARTCE.dll",EntryPoint = "Get_Uart_Version")]
        public static extern ushort Get_Uart_Version();

        /// <summary>
        /// Arguments are passed by value in this order: port, baud rate, then three single-byte
        /// settings. P/Invoke binds by position, not by name, so the order must match the native
        /// export.
        /// </summary>
        [DllImport("UARTCE.dll",EntryPoint = "Open_Com")]
        public static extern ushort Open_Com(
            byte   cPort,
            uint   dwBaudrate,
            byte   cData,
            byte   cParity,
            byte   cStop);

        [DllImport("UARTCE.dll", EntryPoint = "Change_Baudrate")]
        public static extern ushort Change_Baudrate(
            byte cPort,
            uint dwBaudrate);

        /// <summary>
        /// Has the same parameter list and order as Open_Com. Keep the two in step if either
        /// changes.
        /// </summary>
        [DllImport("UARTCE.dll", EntryPoint = "Change_Config")]
        public static extern ushort Change_Config(
            byte cPort,
            uint dwBaudrate,
            byte cData,
            byte cParity,
            byte cStop);

        [DllImport("UARTCE.dll", EntryPoint = "Get_Com_Status")]
        public static extern ushort Get_Com_Status(
            byte cPort);

        /// <summary>
        /// Returns bool, which default P/Invoke marshalling treats as a four-byte Win32 BOOL, where
        /// any nonzero value becomes true. Unlike the other imports here, it gives no ushort
        /// status.
        /// </summary>
        [DllImport("UARTCE.dll", EntryPoint = "Close_Com")]
        public static extern bool Close_Com(
            byte cPort);

        /// <summary>
        /// wT is passed by ref, so native code receives its address and can write a value the
        /// caller sees after return; the caller must supply a ushort variable, not a constant.
        /// szResult is In and Out, so bytes the native side writes reach the caller's array.
        /// </summary>
        [DllImport("UARTCE.dll",EntryPoint = "Send_Receive_Cmd")]
        public static extern ushort Send_Receive_Cmd(
            byte cPort,
            [In, Out] byte[] szCmd,
            [In, Out] byte[] szResult,
            ushort wTimeOut,
            ushort wChksum,
            ref     ushort wT);

        /// <summary>
        /// Carries only the send-side parameters of Send_Receive_Cmd (port, command bytes, checksum
        /// flag), with no timeout, result buffer or wT.
        /// </summary>
        [DllImport("UARTCE.dll",EntryPoint = "Send_Cmd")]
        public static extern ushort Send_Cmd(
            byte cPort,
            [In, Out] byte[] szCmd,
            ushort wChksum);


        /// <summary>
        /// Carries the receive-side parameters of Send_Receive_Cmd, including the by-ref wT that
        /// native code may write back.
        /// </summary>
        [DllImport("UARTCE.dll",EntryPoint = "Receive_Cmd")]
        public static extern ushort Receive_Cmd(
            byte cPort,
            [In, Out] byte[] szResult,
            ushort wTimeOut,
            ushort wChksum,
            ref     ushort wT);

        /// <summary>
        /// The length is a signed short, so the largest length expressible is 32767. Nothing here
        /// checks it against the array's size or rejects a negative value.
        /// </summary>
        [DllImport("UARTCE.dll",EntryPoint="Send_Binary")]
        public static extern ushort Send_Binary(
            byte cPort,
            [In, Out] byte[] szCmd,
            short   iLen);

        /// <summary>
        /// wLen is an unsigned ushort (0 to 65535), unlike the short length of Send_Binary. wT is
        /// by ref, as in Receive_Cmd.
        /// </summary>
        [DllImport("UARTCE.dll",EntryPoint="Receive_Binary")]
        public static extern ushort Receive_Binary(
            byte cPort,
            [In, Out] byte[] szResult,
            ushort wTimeOut,
            ushort  wLen,
            ref     ushort  wT);

    }
    /// <summary>
    /// Declares no fields of its own. The static buffers it fills are reached through its enclosing
    /// class.
    /// </summary>
    public class i7005
    {
         /// <summary>
         /// Fills request slots of the shared sBuf, hands sBuf, fBuf, szSend and szReceive to
         /// I7000.DigitalBitOut, and returns that ushort status unchanged. For example, ComPort 2,
         /// address 1, channel 3 and on_off 1 give sBuf[0]=2, sBuf[1]=1, sBuf[7]=3, sBuf[8]=1. No
         /// range check on channel or on_off happens here.
         /// </summary>
         public static ushort DO_Bit(
         byte ComPort,
         byte address,
         byte channel,
         byte on_off,      
         byte CheckSum,
         ushort TimeOut)
         {

          // Slots 0 to 4 hold the same fields in every wrapper in this document: port, address,
          // module number, checksum flag and timeout. The buffer carries no field names, so a slot
          // moved in one wrapper no longer lines up with the others.
          sBuf[0] = ComPort;
          sBuf[1] = address;
          // The module number is a literal, not a parameter. Since 0x7005 exceeds a byte, sBuf's
          // element type must hold at least 16-bit values.
          sBuf[2] = 0x7005;
          sBuf[3] = CheckSum;
          // TimeOut is a ushort stored in the same buffer as the byte-sized fields.
          sBuf[4] = TimeOut;
        
          // Zeroed so a value an earlier wrapper left in this slot does not reach the callee.
          sBuf[6] = 0;
          // The per-call fields go in slots 7 and 8, after the common header.
          sBuf[7] = channel;
          sBuf[8] = on_off;
        
          // The static arrays themselves are passed, so anything the callee writes into them stays
          // in the storage the next wrapper call reuses.
          return (I7000.DigitalBitOut(sBuf, fBuf, szSend, szReceive));
         }

    }

    public partial class i7011
    {
        /// <summary>
        /// Builds the same header as DO_Bit, with module number 0x7011 and slots 5 and 6 zeroed,
        /// and calls I7000.AnalogIn with the shared buffers. It returns that status, and the out
        /// value is taken from fBuf[0] whatever the status was.
        /// </summary>
        public static ushort AnalogIn(
        byte ComPort, 
			byte address, 	  
			byte CheckSum,
			ushort TimeOut,
        out		float AnalogValue)
        {
            sBuf[0] = ComPort;
            sBuf[1] = address;
            // Both i7011 wrappers write the same module number, so they differ only in which I7000
            // method they call and where they read the result.
            sBuf[2] = 0x7011;
            sBuf[3] = CheckSum;
            sBuf[4] = TimeOut;
			// Slots 5 and 6 are both cleared here, so leftovers from an earlier call in either
			// slot cannot reach the callee.
			sBuf[5] = 0;
            sBuf[6] = 0;
            // errorCode is assigned, not declared, so it is shared static storage like the
            // buffers. Its value is returned two lines later.
            errorCode=I7000.AnalogIn(sBuf,fBuf,szSend,szReceive);
        
            // Copied out before returning because the next wrapper call reuses fBuf. On a nonzero
            // status the out value still receives whatever fBuf[0] holds.
            AnalogValue = fBuf[0];
            return(errorCode);
        }
        
        /// <summary>
        /// Sends the same request as AnalogIn but calls I7000.AnalogInHex and reads the result from
        /// sBuf[7] instead of fBuf[0]. Here sBuf both carries the request in and brings the reply
        /// back.
        /// </summary>
        public static ushort AnalogInHex(
        byte ComPort, 
        byte address, 	  
        byte CheckSum,
        ushort TimeOut,
        out	ushort AnalogValue)
        {
            sBuf[0] = ComPort;
            sBuf[1] = address;
            sBuf[2] = 0x7011;
            sBuf[3] = CheckSum;
            sBuf[4] = TimeOut;
			sBuf[5] = 0;
            sBuf[6] = 0;
            errorCode=I7000.AnalogInHex(sBuf,fBuf,szSend,szReceive);
            // Slot 7 is an input in DO_Bit (the channel) but an output here, so its meaning
            // depends on which wrapper filled it. The value is copied into the ushort out
            // parameter even when errorCode is nonzero.
            AnalogValue = sBuf[7];
            return(errorCode);
        }
    }
  }
}
