/*
 * Gives managed code access to native I/O-module, motion-card, system, EEPROM and serial-port
 * functions through P/Invoke declarations grouped into nested classes. The plain digital I/O
 * classes declare their native functions directly. The analog, encoder and motion classes forward
 * each call to a matching declaration in the private LANNOTRA class, and some convert engineering
 * units to raw codes on the way. System adds small wrappers that copy fixed-size native buffers
 * into a string or a 64-bit number. The managed side keeps no static state between calls, and
 * methods pass any slot or card number straight to the native function.
 */
using System;
using System.Runtime.InteropServices;

namespace Brivanor
{
	/// <summary>
	/// Entry point for every plug-in module wrapper. Each nested class stands for one module type
	/// or system area, and its members take the slot number or card number that selects the module.
	/// Every native entry point lives in one of BrivanorSDK.dll, I7000CE.dll or UARTCE.dll, so those
	/// files must be on the device's search path at run time.
	/// </summary>
	public class Wcon
	{
		/*
		* Win-Con LANNOTRA Library
		*/
		//----------------------------Ex.8090 ----------------------------------
		//------Syntax Class - Eg.  Brivanor.Wcon.I8090.REGISTRATION(0,2);--------
		//-------Syntax Function - Eg.  Brivanor.Wcon.I8090.REGISTRATION(0,2);----
		//------Syntax Class - EG. static byte REGISTRATION(byte cardNo, int slot);------
		//----Function support -----------//
		//----static byte REGISTRATION(byte cardNo, int slot)		//
		//----static void INIT_CARD(byte cardNo, byte x_mode, byte y_mode, byte z_mode)
		//----static ushort GET_ENCODER(byte cardNo, byte axis)
		//----static void RESET_ENCODER(byte cardNo, byte axis)
		//----static byte GET_INDEX(byte cardNo)
		//----static void ENCODER32_ISR(byte cardNo)
		//----static void RESET_ENCODER32(byte cardNo, byte axis)
		//----static int GET_ENCODER32(byte cardNo, byte axis)

		//-----------------------Ex.8091 ------------------------------------------
		//------Syntax Class - Eg.  Brivanor.Wcon.I8091.REGISTRATION(0,2);------
		//-------Syntax Function - Eg.  Brivanor.Wcon.I8091.REGISTRATION(0,2);----
		//----- some function have no return value
		private class LANNOTRA
		{
			//******************************************
			//         Function Caller C#                                      
			//******************************************
			[DllImport("BrivanorSDK.dll", CharSet = CharSet.Unicode)]
			public static extern void GetOSversion([In, Out] char[] lpVersion);
			/// <summary>
			/// CharSet.Unicode passes each char of the array as a UTF-16 code unit. [In, Out]
			/// copies whatever the native side writes back into the caller's array, which is how
			/// the System wrappers receive the text.
			/// </summary>
			[DllImport("BrivanorSDK.dll", CharSet = CharSet.Unicode)]
			public static extern void GetSDKversion([In, Out] char[] lpVersion);
			/// <summary>
			/// Declared with a byte[] and no CharSet, so the native side fills single bytes.
			/// System.GetNameOfModule supplies a 10-byte buffer and turns it into chars.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern Int16 GetNameOfModule(Int32 slot, byte[] string1);
			/// <summary>
			/// Fills an 8-byte buffer that System.GetSystemSerialNumber packs into one ulong, with
			/// the first byte most significant.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern Int16 GetSystemSerialNumber(byte[] string1);

			[DllImport("BrivanorSDK.dll")]
			public static extern byte IoReadByte(uint address);
			/// <summary>
			/// Reads a slot's digital data as one 32-bit word; WriteDIOData32 below writes a whole
			/// 32-bit word in a single call.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern uint GetDIOData32(Int32 slot);
			[DllImport("BrivanorSDK.dll")]
			public static extern void WriteDIOData32(Int32 slot, uint dw);

			//****************************************
			//   Ex.87002 function                    *
			//****************************************
			[DllImport("I7000CE.dll")]
			public static extern UInt16 DigitalOut_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			/// <summary>
			/// Every function in this group shares one signature of four arrays. With [In, Out] the
			/// native code can read from and write into each array, so one call can pass arguments
			/// and return results through the same buffers.
			/// </summary>
			[DllImport("I7000CE.dll")]
			public static extern UInt16 DigitalBitOut_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 DigitalIn_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 DigitalInCounterRead_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 ClearDigitalInCounter_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 DigitalInLatch_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 ClearDigitalInLatch_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 DigitalOutReadBack_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 AnalogIn_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 AnalogInAll_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 AnalogOut_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 AnalogOutHex_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 AnalogOutFsr_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 AnalogOutReadBack_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 AnalogOutReadBackHex_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 AnalogOutReadBackFsr_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 ReadConfigurationStatus_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 ReadStartUpValue_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 SetStartUpValue_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 AnalogInFsr_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);
			[DllImport("I7000CE.dll")]
			public static extern UInt16 AnalogInHex_87K([In, Out] UInt32[] wBuf, [In, Out] float[] fBuf, [In, Out] byte[] szSend, [In, Out] byte[] szReceive);

			private char[] lpVersion = new char[40];
			private byte[] string1 = new byte[10];
			//******************************************
			//                                       I8017H                           
			//******************************************  
			[DllImport("BrivanorSDK.dll")]
			public static extern void Init_8017H(Int32 slot);
			/// <summary>
			/// The gain passed here fixes the input range. I8017H.Get_AD_FValue must later be given
			/// the same gain number to scale the raw reading correctly.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern void Set_8017H_Channel_Gain_Mode(Int32 slot, Int32 ch, Int16 gain, Int16 mode);
			[DllImport("BrivanorSDK.dll")]
			public static extern void Set_8017H_LED(Int32 slot, UInt16 led);
			//******************************************
			//                                       I8024                          
			//******************************************
			[DllImport("BrivanorSDK.dll")]
			public static extern void I8024_Initial(Int32 Slot);
			/// <summary>
			/// Takes raw 16-bit output codes. The volt and milliamp conversions are done in the
			/// public I8024 class before these are called.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern void I8024_VoltageHexOut(Int32 slot, Int32 ch, Int16 data);
			[DllImport("BrivanorSDK.dll")]
			public static extern void I8024_CurrentHexOut(Int32 slot, Int32 ch, Int16 data);
			[DllImport("BrivanorSDK.dll")]
			public static extern Int16 I8024_VoltageHexOutReadBack(Int32 slot, Int32 ch);
			[DllImport("BrivanorSDK.dll")]
			public static extern Int16 I8024_CurrentHexOutReadBack(Int32 slot, Int32 ch);
			//******************************************
			//                                       I8090                          
			//******************************************
			[DllImport("BrivanorSDK.dll")]
			public static extern byte i8090_REGISTRATION(byte cardNo, Int32 slot);
			/// <summary>
			/// Takes one mode byte per axis, x, y and z, for the card registered under cardNo.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8090_INIT_CARD(byte cardNo, byte x_mode, byte y_mode, byte z_mode);
			[DllImport("BrivanorSDK.dll")]
			public static extern UInt16 i8090_GET_ENCODER(byte cardNo, byte axis);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8090_RESET_ENCODER(byte cardNo, byte axis);
			[DllImport("BrivanorSDK.dll")]
			public static extern byte i8090_GET_INDEX(byte cardNo);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8090_ENCODER32_ISR(byte cardNo);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8090_RESET_ENCODER32(byte cardNo, byte axis);
			/// <summary>
			/// Returns a signed 32-bit count, unlike i8090_GET_ENCODER, which returns an unsigned
			/// 16-bit value.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern int i8090_GET_ENCODER32(byte cardNo, byte axis);

			//******************************************
			//       I8091  function                             *
			//******************************************
			[DllImport("BrivanorSDK.dll")]
			public static extern byte i8091_REGISTRATION(byte cardNo, Int32 slot);
			[DllImport("BrivanorSDK.dll")]
			public static extern byte i8091_LIMIT_X(byte cardNo);
			[DllImport("BrivanorSDK.dll")]
			public static extern byte i8091_LIMIT_Y(byte cardNo);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_WAIT_X(byte cardNo);
			[DllImport("BrivanorSDK.dll")]
			public static extern byte i8091_IS_X_STOP(byte cardNo);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_WAIT_Y(byte cardNo);
			[DllImport("BrivanorSDK.dll")]
			public static extern byte i8091_IS_Y_STOP(byte cardNo);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_SET_VAR(byte cardNo, byte set_DDA_cycle, byte set_Acc_Dec, UInt16 set_Low_Speed, UInt16 set_High_Speed);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_SET_DEFDIR(byte cardNo, byte defdirX, byte defdirY);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_SET_MODE(byte cardNo, byte modeX, byte modeY);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_SET_SERVO_ON(byte cardNo, byte sonX, byte sonY);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_SET_NC(byte cardNo, byte sw);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_STOP_X(byte cardNo);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_STOP_Y(byte cardNo);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_RESET_SYSTEM(byte cardNo);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_STOP_ALL(byte cardNo);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_EMG_STOP(byte cardNo);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_LSP_ORG(byte cardNo, byte DIR, byte AXIS);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_HSP_ORG(byte cardNo, byte DIR, byte AXIS);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_LSP_PULSE_MOVE(byte cardNo, byte AXIS, int pulseN);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_HSP_PULSE_MOVE(byte cardNo, byte AXIS, int pulseN);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_LSP_MOVE(byte cardNo, byte DIR, byte AXIS);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_HSP_MOVE(byte cardNo, byte DIR, byte AXIS);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_CSP_MOVE(byte cardNo, byte DIR, byte AXIS, UInt16 move_speed);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_SLOW_DOWN(byte cardNo, byte AXIS);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_SLOW_STOP(byte cardNo, byte AXIS);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_INTP_PULSE(byte cardNo, Int16 Xpulse, Int16 Ypulse);
			/// <summary>
			/// INTP_LINE takes int pulse counts, while INTP_PULSE above is limited to Int16, which
			/// is -32768 to 32767 per axis per call.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_INTP_LINE(byte cardNo, int Xpulse, int Ypulse);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_INTP_LINE02(byte cardNo, int x, int y, UInt16 speed, byte acc_mode);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_INTP_CIRCLE02(byte cardNo, int x, int y, byte dir, UInt16 speed, byte acc_mode);
			[DllImport("BrivanorSDK.dll")]
			public static extern void i8091_INTP_ARC02(byte cardNo, int x, int y, int R, byte dir, UInt16 speed, byte acc_mode);
			/// <summary>
			/// Takes no card number, unlike every other i8091 entry point.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern char i8091_INTP_STOP();

			//******************************************
			//   UART function                    *
			//******************************************
			[DllImport("UARTCE.dll")]
			public static extern UInt16 Open_Com(byte cPort, UInt32 dwBaudrate, byte cData, byte cParity, byte cStop);
			[DllImport("UARTCE.dll")]
			public static extern bool Close_Com(byte cPort);
		}


		/// <summary>
		/// Inside Wcon the name System now resolves to this nested class. A qualified reference
		/// such as System.String written anywhere within Wcon would look here and fail, so use the
		/// short names imported by the using directive or global::System instead.
		/// </summary>
		public class System
		{
			//******************************************
			//                                    System information caller 				      
			//******************************************
			[DllImport("BrivanorSDK.dll")]
			public static extern Int16 GetModuleType(Int32 slot);
			/// <summary>
			/// The tick count is an unsigned 32-bit value, so it wraps to 0 after 4294967295. An
			/// unchecked difference (now - start) between two readings still gives the right
			/// elapsed count across a single wrap.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern UInt32 GetTimeTicks();
			[DllImport("BrivanorSDK.dll")]
			public static extern UInt32 GetSlotAddr(Int32 slot);
			/// <summary>
			/// Takes the slot as a byte, while the other slot-based calls take Int32.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern void ChangeSlotTo87K(byte slotNo);
			/// <summary>
			/// Fills a 10-byte native buffer and appends it to string1 as chars, returning the
			/// native status unchanged.
			/// </summary>
			public static Int16 GetNameOfModule(Int32 slot, ref string string1)
			{
				Int16 status;
				byte[] buf = new byte[10];
				// The status is returned as-is. The buffer is read whatever the status is.
				status = LANNOTRA.GetNameOfModule(slot, buf);
				for (int a = 0; a < buf.Length; ++a)
				{
					// Each byte is widened to a char and appended to the caller's existing text.
					// All 10 positions are appended, so bytes left at zero become '\0' characters
					// in the string.
					string1 += (char)buf[a];
				}
				return status;
			}
			/// <summary>
			/// Appends all 40 chars of the native buffer to string1. Positions the native side does
			/// not write stay '\0' and are appended as well.
			/// </summary>
			public static void GetOSversion(ref string string1)
			{

				char[] buf = new char[40];
				LANNOTRA.GetOSversion(buf);
				for (int a = 0; a < buf.Length; ++a)
				{
					string1 += buf[a];
				}
			}

			/// <summary>
			/// Works the same way as GetOSversion: a 40-char Unicode buffer is filled natively and
			/// every element is appended to string1.
			/// </summary>
			public static void GetSDKversion(ref string string1)
			{
				char[] buf = new char[40];
				LANNOTRA.GetSDKversion(buf);
				for (int a = 0; a < buf.Length; ++a)
				{
					string1 += buf[a];
				}
			}

			/// <summary>
			/// Packs the 8 native bytes into sn big-endian, with buf[0] as the highest byte and
			/// buf[7] as the lowest. Each shifted byte covers its own 8 bits, so the additions
			/// never carry into each other.
			/// </summary>
			public static Int16 GetSystemSerialNumber(out UInt64 sn)
			{
				Int16 status;
				byte[] buf = new byte[8];
				status = LANNOTRA.GetSystemSerialNumber(buf);
				// For example, buf = {0,0,0,0,0,0,0x01,0x02} gives sn = (0x01 << 8) + 0x02 =
				// 0x0102 = 258.
				sn = ((ulong)buf[0] << 56) & 0xff00000000000000;
				sn += ((ulong)buf[1] << 48) & 0x00ff000000000000;
				sn += ((ulong)buf[2] << 40) & 0x0000ff0000000000;
				sn += ((ulong)buf[3] << 32) & 0x000000ff00000000;
				sn += ((ulong)buf[4] << 24) & 0x00000000ff000000;
				sn += ((ulong)buf[5] << 16) & 0x0000000000ff0000;
				sn += ((ulong)buf[6] << 8) & 0x000000000000ff00;
				sn += ((ulong)buf[7]) & 0x00000000000000ff;
				return status;
			}
		}

		public class EEPROM
		{
			/// <summary>
			/// Reads one byte selected by block and offset. WriteEEP below stores one byte at the
			/// same kind of address.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern byte ReadEEP(int block, int offset);
			[DllImport("BrivanorSDK.dll")]
			public static extern void WriteEEP(int block, int offset, byte ucData);
		}

		//******************************************
		//                                       I8040                          
		//******************************************                  
		public class I8040
		{
			/// <summary>
			/// No EntryPoint is given, so the native export called is the method name itself,
			/// DI_32.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern uint DI_32(Int32 slot);
		}
		//******************************************
		//                                       I8051                         
		//******************************************                   
		public class I8051
		{
			/// <summary>
			/// This binds to the native export DI_16, the same export used by I8053.DI_16,
			/// I8042.DI_16 and I8050.DI_16. The class only groups the call by module type, and the
			/// slot selects the hardware.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern UInt16 DI_16(Int32 slot);
		}
		//******************************************
		//                                       I8052                          
		//******************************************                   
		public class I8052
		{
			[DllImport("BrivanorSDK.dll")]
			public static extern byte DI_8(Int32 slot);
		}
		//******************************************
		//                                       I8053                         
		//******************************************                    
		public class I8053
		{
			[DllImport("BrivanorSDK.dll")]
			public static extern UInt16 DI_16(Int32 slot);
		}
		//******************************************
		//                                       I8058                          
		//******************************************                   
		public class I8058
		{
			[DllImport("BrivanorSDK.dll")]
			public static extern byte DI_8(Int32 slot);
		}
		//******************************************
		//                                       I8041                          
		//******************************************                   
		public class I8041
		{
			/// <summary>
			/// The whole 32-bit value is written in one call, one bit per output position of the
			/// module.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern void DO_32(Int32 slot, uint cdata);
		}
		//******************************************
		//                                       I8056                          
		//******************************************                   
		public class I8056
		{
			[DllImport("BrivanorSDK.dll")]
			public static extern void DO_16(Int32 slot, UInt16 cdata);
		}
		//******************************************
		//                                       I8057                          
		//******************************************                  
		public class I8057
		{
			[DllImport("BrivanorSDK.dll")]
			public static extern void DO_16(Int32 slot, UInt16 cdata);
		}
		//******************************************
		//                                       I8060                          
		//******************************************                   
		public class I8060
		{
			/// <summary>
			/// This binds to the export DO_8, like the DO_8 members of I8064, I8065, I8066, I8068
			/// and I8069. Only the slot argument tells the modules apart.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern void DO_8(Int32 slot, byte cdata);
		}
		//******************************************
		//                                       I8064                          
		//******************************************                   
		public class I8064
		{
			[DllImport("BrivanorSDK.dll")]
			public static extern void DO_8(Int32 slot, byte cdata);
		}
		//******************************************
		//                                       I8065                          
		//******************************************                   
		public class I8065
		{
			[DllImport("BrivanorSDK.dll")]
			public static extern void DO_8(Int32 slot, byte cdata);
		}
		//******************************************
		//                                       I8066                          
		//******************************************                  
		public class I8066
		{
			[DllImport("BrivanorSDK.dll")]
			public static extern void DO_8(Int32 slot, byte cdata);
		}
		//******************************************
		//                                       I8068                          
		//******************************************                  
		public class I8068
		{
			[DllImport("BrivanorSDK.dll")]
			public static extern void DO_8(Int32 slot, byte cdata);
		}
		//******************************************
		//                                       I8069                          
		//******************************************                   
		public class I8069
		{
			[DllImport("BrivanorSDK.dll")]
			public static extern void DO_8(Int32 slot, byte cdata);
		}
		//******************************************
		//                                       I8042                          
		//******************************************                   
		public class I8042
		{
			/// <summary>
			/// Pairs a 16-bit output write with a 16-bit input read on the same slot. Both bind to
			/// exports named after the methods, so they are shared with I8050.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern void DIO_DO_16(Int32 slot, UInt16 data);
			[DllImport("BrivanorSDK.dll")]
			public static extern UInt16 DI_16(Int32 slot);
		}
		//******************************************
		//                                       I8050                          
		//******************************************                   
		public class I8050
		{
			[DllImport("BrivanorSDK.dll")]
			public static extern void DIO_DO_16(Int32 slot, UInt16 data);
			[DllImport("BrivanorSDK.dll")]
			public static extern UInt16 DI_16(Int32 slot);
		}
		//******************************************
		//                                       I8054                          
		//******************************************                   
		public class I8054
		{
			/// <summary>
			/// The 8-bit counterpart of the I8042 pair. It binds to DIO_DO_8 and DI_8, the same
			/// exports as I8055 and I8063.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern void DIO_DO_8(Int32 slot, byte data);
			[DllImport("BrivanorSDK.dll")]
			public static extern byte DI_8(Int32 slot);
		}
		//******************************************
		//                                       I8055                          
		//******************************************                   
		public class I8055
		{
			[DllImport("BrivanorSDK.dll")]
			public static extern void DIO_DO_8(Int32 slot, byte data);
			[DllImport("BrivanorSDK.dll")]
			public static extern byte DI_8(Int32 slot);
		}
		//******************************************
		//                                       I8063                          
		//******************************************                   
		public class I8063
		{
			[DllImport("BrivanorSDK.dll")]
			public static extern void DIO_DO_8(Int32 slot, byte data);
			[DllImport("BrivanorSDK.dll")]
			public static extern byte DI_8(Int32 slot);
		}

		public class I8024
		{
			/// <summary>
			/// The hex methods below pass raw codes straight through. VoltageOut, CurrentOut and
			/// their read-back versions convert between engineering units and those codes.
			/// </summary>
			public static void Initial(int Slot)
			{
				LANNOTRA.I8024_Initial(Slot);
			}
			public static void VoltageHexOut(int slot, int ch, Int16 data)
			{
				LANNOTRA.I8024_VoltageHexOut(slot, ch, data);
			}

			public static void CurrentHexOut(int slot, int ch, Int16 data)
			{
				LANNOTRA.I8024_CurrentHexOut(slot, ch, data);
			}

			public static Int16 VoltageHexOutReadBack(int slot, int ch)
			{
				return LANNOTRA.I8024_VoltageHexOutReadBack(slot, ch);
			}

			public static Int16 CurrentHexOutReadBack(int slot, int ch)
			{
				return LANNOTRA.I8024_CurrentHexOutReadBack(slot, ch);
			}

			/// <summary>
			/// Maps -10..+10 V linearly onto codes 0..16383: -10 V gives 0 and +10 V gives 16383.
			/// Nothing is clamped, so keeping data within ±10 V is up to the caller.
			/// </summary>
			public static void VoltageOut(int slot, int ch, float data)
			{
				// The cast truncates toward zero. For 0 V, (10/20)*16383 = 8191.5, which is sent
				// as 8191.
				LANNOTRA.I8024_VoltageHexOut(slot, ch, (Int16)((((data + 10.0f) / 20.0f) * 16383)));
			}

			/// <summary>
			/// Maps 0..20 mA onto codes 0..16383. For example, 10 mA gives 8191.5, which truncates
			/// to 8191, and 20 mA gives 16383.
			/// </summary>
			public static void CurrentOut(int slot, int ch, float data)
			{
				LANNOTRA.I8024_CurrentHexOut(slot, ch, (Int16)((data / 20.0f) * 16383));
			}

			/// <summary>
			/// Reverses VoltageOut's mapping. Because the write truncates, a 0 V output is stored
			/// as code 8191 and reads back as 8191/16383*20 - 10 ≈ -0.0006 V rather than exactly 0.
			/// </summary>
			public static float VoltageOutReadBack(int slot, int ch)
			{
				Int16 data;
				data = LANNOTRA.I8024_VoltageHexOutReadBack(slot, ch);
				return ((data / 16383.0f) * 20) - 10;
			}

			/// <summary>
			/// Inverse of CurrentOut, in mA. For example, code 16383 reads back as 20.
			/// </summary>
			public static float CurrentOutReadBack(int slot, int ch)
			{
				Int16 data;
				data = LANNOTRA.I8024_CurrentHexOutReadBack(slot, ch);
				// Code 8191, written for 10 mA, reads back as 8191/16383*20 ≈ 9.9994 mA because of
				// the truncation in CurrentOut.
				return (data / 16383.0f) * 20;
			}
		}
		//******************************************
		//                                       I8017H                           
		//******************************************
		public class I8017H
		{
			/// <summary>
			/// Takes no slot or channel argument, so the wrappers below cannot choose the module
			/// themselves. They only scale the value returned.
			/// </summary>
			[DllImport("BrivanorSDK.dll")]
			public static extern Int16 Get_AD_HValue();
			public static void Initial(int slot)
			{
				LANNOTRA.Init_8017H(slot);
			}
			public static void Set_Channel_Gain_Mode(int slot, int ch, Int16 gain, Int16 mode)
			{
				LANNOTRA.Set_8017H_Channel_Gain_Mode(slot, ch, gain, mode);
			}
			public static void Set_LED(int slot, UInt16 led)
			{
				LANNOTRA.Set_8017H_LED(slot, led);
			}
			/// <summary>
			/// Scales a raw reading into volts or milliamps using the gain number supplied by the
			/// caller. The method does not query the module's configured gain, so the argument must
			/// match the gain given to Set_Channel_Gain_Mode.
			/// </summary>
			public static float Get_AD_FValue(int gain)
			{
				float fvalue;
				Int16 hvalue = Brivanor.Wcon.I8017H.Get_AD_HValue();
				// Dividing by 32768 maps the signed 16-bit range -32768..32767 onto -1.0 to just
				// under 1.0. For example, 16384 becomes 0.5, which with gain 1 gives 2.5 V.
				fvalue = ((float)hvalue) / ((float)32768);
				// A gain outside 0..4 matches no case, so the unscaled fraction between -1 and 1
				// is returned.
				switch (gain)
				{
					case 0:
						fvalue *= 10;    //gain = 0  , input value = -10 ~ 10 V
						break;
					case 1:
						fvalue *= 5;         //gain = 1  , input value = -5 ~ 5 V
						break;
					case 2:
						fvalue *= 2.5f;		//gain = 2  , input value = -2.5 ~ 2.5 V
						break;
					case 3:
						fvalue *= 1.25f;		//gain = 3  , input value = -1.25 ~ 1.25 V
						break;
					case 4:
						fvalue *= 20;				//gain = 4  , input value = 0 ~ 20 mA
						break;
				}
				return fvalue;
			}
			/// <summary>
			/// Gives the same result as Get_AD_FValue(4). For example, a raw reading of 8192 gives
			/// 0.25*20 = 5 mA.
			/// </summary>
			public static float Get_AD_IValue()
			{
				float fvalue;
				Int16 hvalue = Brivanor.Wcon.I8017H.Get_AD_HValue();
				fvalue = ((float)hvalue) / ((float)32768);
				fvalue *= 20;				//gain = 4  , input value = 0 ~ 20 mA
				return fvalue;
			}
		}
		//******************************************
		//                                       I8090                          
		//******************************************
		public class I8090
		{
			/// <summary>
			/// The other members take only cardNo, so the slot they act on is the one bound to that
			/// cardNo here. The byte result is the native return value, passed through unchanged.
			/// </summary>
			public static byte REGISTRATION(byte cardNo, int slot)
			{
				return LANNOTRA.i8090_REGISTRATION(cardNo, slot);
			}
			public static void INIT_CARD(byte cardNo, byte x_mode, byte y_mode, byte z_mode)
			{
				LANNOTRA.i8090_INIT_CARD(cardNo, x_mode, y_mode, z_mode);
			}
			/// <summary>
			/// Returns the 16-bit count. GET_ENCODER32 and RESET_ENCODER32 are separate native
			/// calls for the 32-bit signed count.
			/// </summary>
			public static UInt16 GET_ENCODER(byte cardNo, byte axis)
			{
				return LANNOTRA.i8090_GET_ENCODER(cardNo, axis);
			}
			public static void RESET_ENCODER(byte cardNo, byte axis)
			{
				LANNOTRA.i8090_RESET_ENCODER(cardNo, axis);
			}
			public static byte GET_INDEX(byte cardNo)
			{
				return LANNOTRA.i8090_GET_INDEX(cardNo);
			}
			public static void ENCODER32_ISR(byte cardNo)
			{
				LANNOTRA.i8090_ENCODER32_ISR(cardNo);
			}
			public static void RESET_ENCODER32(byte cardNo, byte axis)
			{
				LANNOTRA.i8090_RESET_ENCODER32(cardNo, axis);
			}
			public static int GET_ENCODER32(byte cardNo, byte axis)
			{
				return LANNOTRA.i8090_GET_ENCODER32(cardNo, axis);
			}
		}
		//******************************************
		//                                       I8091                          
		//******************************************
		public class I8091
		{
			/// <summary>
			/// As in I8090, every later call identifies the card only by cardNo, so the slot is
			/// given only at registration.
			/// </summary>
			public static byte REGISTRATION(byte cardNo, int slot)
			{
				return LANNOTRA.i8091_REGISTRATION(cardNo, slot);
			}
			public static byte LIMIT_X(byte cardNo)
			{
				return LANNOTRA.i8091_LIMIT_X(cardNo);
			}
			public static byte LIMIT_Y(byte cardNo)
			{
				return LANNOTRA.i8091_LIMIT_Y(cardNo);
			}
			/// <summary>
			/// WAIT_X returns nothing, while IS_X_STOP returns a byte status for the X axis. The Y
			/// pair below has the same shape.
			/// </summary>
			public static void WAIT_X(byte cardNo)
			{
				LANNOTRA.i8091_WAIT_X(cardNo);
			}
			public static byte IS_X_STOP(byte cardNo)
			{
				return LANNOTRA.i8091_IS_X_STOP(cardNo);
			}
			public static void WAIT_Y(byte cardNo)
			{
				LANNOTRA.i8091_WAIT_Y(cardNo);
			}
			public static byte IS_Y_STOP(byte cardNo)
			{
				return LANNOTRA.i8091_IS_Y_STOP(cardNo);
			}
			/// <summary>
			/// Passes the DDA cycle and acceleration byte plus low and high speeds as unsigned
			/// 16-bit values (0..65535) in one native call.
			/// </summary>
			public static void SET_VAR(byte cardNo, byte set_DDA_cycle, byte set_Acc_Dec, UInt16 set_Low_Speed, UInt16 set_High_Speed)
			{
				LANNOTRA.i8091_SET_VAR(cardNo, set_DDA_cycle, set_Acc_Dec, set_Low_Speed, set_High_Speed);
			}
			public static void SET_DEFDIR(byte cardNo, byte defdirX, byte defdirY)
			{
				LANNOTRA.i8091_SET_DEFDIR(cardNo, defdirX, defdirY);
			}
			public static void SET_MODE(byte cardNo, byte modeX, byte modeY)
			{
				LANNOTRA.i8091_SET_MODE(cardNo, modeX, modeY);
			}
			public static void SET_SERVO_ON(byte cardNo, byte sonX, byte sonY)
			{
				LANNOTRA.i8091_SET_SERVO_ON(cardNo, sonX, sonY);
			}
			public static void SET_NC(byte cardNo, byte sw)
			{
				LANNOTRA.i8091_SET_NC(cardNo, sw);
			}
			public static void STOP_X(byte cardNo)
			{
				LANNOTRA.i8091_STOP_X(cardNo);
			}
			public static void STOP_Y(byte cardNo)
			{
				LANNOTRA.i8091_STOP_Y(cardNo);
			}
			public static void RESET_SYSTEM(byte cardNo)
			{
				LANNOTRA.i8091_RESET_SYSTEM(cardNo);
			}
			public static void STOP_ALL(byte cardNo)
			{
				LANNOTRA.i8091_STOP_ALL(cardNo);
			}
			public static void EMG_STOP(byte cardNo)
			{
				LANNOTRA.i8091_EMG_STOP(cardNo);
			}
			public static void LSP_ORG(byte cardNo, byte DIR, byte AXIS)
			{
				LANNOTRA.i8091_LSP_ORG(cardNo, DIR, AXIS);
			}
			public static void HSP_ORG(byte cardNo, byte DIR, byte AXIS)
			{
				LANNOTRA.i8091_HSP_ORG(cardNo, DIR, AXIS);
			}
			/// <summary>
			/// pulseN is a signed int passed unchanged to the native side. HSP_PULSE_MOVE below
			/// takes the same arguments.
			/// </summary>
			public static void LSP_PULSE_MOVE(byte cardNo, byte AXIS, int pulseN)
			{
				LANNOTRA.i8091_LSP_PULSE_MOVE(cardNo, AXIS, pulseN);
			}
			public static void HSP_PULSE_MOVE(byte cardNo, byte AXIS, int pulseN)
			{
				LANNOTRA.i8091_HSP_PULSE_MOVE(cardNo, AXIS, pulseN);
			}
			public static void LSP_MOVE(byte cardNo, byte DIR, byte AXIS)
			{
				LANNOTRA.i8091_LSP_MOVE(cardNo, DIR, AXIS);
			}
			public static void HSP_MOVE(byte cardNo, byte DIR, byte AXIS)
			{
				LANNOTRA.i8091_HSP_MOVE(cardNo, DIR, AXIS);
			}
			/// <summary>
			/// Unlike LSP_MOVE and HSP_MOVE, this call carries its own speed value.
			/// </summary>
			public static void CSP_MOVE(byte cardNo, byte DIR, byte AXIS, UInt16 move_speed)
			{
				LANNOTRA.i8091_CSP_MOVE(cardNo, DIR, AXIS, move_speed);
			}
			public static void SLOW_DOWN(byte cardNo, byte AXIS)
			{
				LANNOTRA.i8091_SLOW_DOWN(cardNo, AXIS);
			}
			public static void SLOW_STOP(byte cardNo, byte AXIS)
			{
				LANNOTRA.i8091_SLOW_STOP(cardNo, AXIS);
			}
			/// <summary>
			/// Pulse counts here are Int16, so each axis moves at most -32768..32767 per call. Use
			/// INTP_LINE for the int range.
			/// </summary>
			public static void INTP_PULSE(byte cardNo, Int16 Xpulse, Int16 Ypulse)
			{
				LANNOTRA.i8091_INTP_PULSE(cardNo, Xpulse, Ypulse);
			}
			public static void INTP_LINE(byte cardNo, int Xpulse, int Ypulse)
			{
				LANNOTRA.i8091_INTP_LINE(cardNo, Xpulse, Ypulse);
			}
			public static void INTP_LINE02(byte cardNo, int x, int y, UInt16 speed, byte acc_mode)
			{
				LANNOTRA.i8091_INTP_LINE02(cardNo, x, y, speed, acc_mode);
			}
			public static void INTP_CIRCLE02(byte cardNo, int x, int y, byte dir, UInt16 speed, byte acc_mode)
			{
				LANNOTRA.i8091_INTP_CIRCLE02(cardNo, x, y, dir, speed, acc_mode);
			}
			/// <summary>
			/// Like INTP_CIRCLE02 but with an extra radius R. x, y and R are ints, and speed is a
			/// UInt16.
			/// </summary>
			public static void INTP_ARC02(byte cardNo, int x, int y, int R, byte dir, UInt16 speed, byte acc_mode)
			{
				LANNOTRA.i8091_INTP_ARC02(cardNo, x, y, R, dir, speed, acc_mode);
			}
			/// <summary>
			/// Takes no cardNo, so it cannot be aimed at a particular registered card.
			/// </summary>
			public static char INTP_STOP()
			{
				return LANNOTRA.i8091_INTP_STOP();
			}
		}
	}
}
