/*
 * Exposes a native motion-control library, I8092.dll, to .NET as static methods whose signatures
 * mirror its exports. Every call goes straight through platform invoke, and no managed state is
 * kept between calls. Each function takes a card number as its first argument, and most also take
 * an axis selector, so one process can address several cards by number. One export is kept private
 * and is reached only through a managed wrapper that turns a float ratio into a scaled integer
 * before the call. A nested class adds one more export, DoEvents, from the same library.
 */
using System;

namespace i8092_NET
{
	/// <summary>
	/// Has no fields, so calls from different threads share only the state held inside the native
	/// library, and nothing in this class serialises them.
	/// </summary>
	public class i8092MF
	{
		/// <summary>
		/// Every import names its EntryPoint explicitly with the same text as the method, so the
		/// export is found by that string rather than by the C# name. Renaming a method keeps the
		/// binding, but editing the string changes which export is called. The DLL is loaded on the
		/// first call to any import here, and a missing DLL or export shows up then as
		/// DllNotFoundException or EntryPointNotFoundException. No CallingConvention is set, so the
		/// platform default (Winapi) applies to all of them.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_GET_VERSION")]
		public static extern ushort i8092MF_GET_VERSION(byte cardNo);
		/// <summary>
		/// Returns a byte rather than a bool, so callers must test the raw value. The same holds
		/// for every other byte-returning import below, and none of them turns a result into an
		/// exception here.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_REGISTRATION")]
		public static extern byte i8092MF_REGISTRATION(byte cardNo, byte slot);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_PULSE_MODE")]
		public static extern void i8092MF_SET_PULSE_MODE(byte cardNo, ushort axis, byte nMode);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_MAX_V")]
		public static extern void i8092MF_SET_MAX_V(byte cardNo, ushort axis, uint data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SERVO_ON")]
		public static extern void i8092MF_SERVO_ON(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SERVO_OFF")]
		public static extern void i8092MF_SERVO_OFF(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_RESET_CARD")]
		public static extern void i8092MF_RESET_CARD(byte cardNo);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_HLMT")]
		public static extern void i8092MF_SET_HLMT(byte cardNo, ushort axis, byte nFLEdge, byte nRLEdge);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_LIMITSTOP_MODE")]
		public static extern void i8092MF_LIMITSTOP_MODE(byte cardNo, ushort axis, byte nMode);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_NHOME")]
		public static extern void i8092MF_SET_NHOME(byte cardNo, ushort axis, byte nNHEdge);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_HOME_EDGE")]
		public static extern void i8092MF_SET_HOME_EDGE(byte cardNo, ushort axis, byte nHEdge);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_SLMT")]
		public static extern void i8092MF_SET_SLMT(byte cardNo, ushort axis, int dwFL, int dwRL, byte nType);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_CLEAR_SLMT")]
		public static extern void i8092MF_CLEAR_SLMT(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_ENCODER")]
		public static extern void i8092MF_SET_ENCODER(byte cardNo, ushort axis, byte nMode, byte nDevision, byte nZEdge);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_EN_DIR")]
		public static extern void i8092MF_SET_EN_DIR(byte cardNo, ushort axis, byte nDir);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_ALARM")]
		public static extern void i8092MF_SET_ALARM(byte cardNo, ushort axis, byte nMode, byte nAEdge);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_INPOS")]
		public static extern void i8092MF_SET_INPOS(byte cardNo, ushort axis, byte nMode, byte nIEdge);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_FILTER")]
		public static extern void i8092MF_SET_FILTER(byte cardNo, ushort axis, ushort FEn, ushort FLn);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_VRING_ENABLE")]
		public static extern void i8092MF_VRING_ENABLE(byte cardNo, ushort axis, uint nVRing);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_VRING_DISABLE")]
		public static extern void i8092MF_VRING_DISABLE(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_AVTRI_ENABLE")]
		public static extern void i8092MF_AVTRI_ENABLE(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_AVTRI_DISABLE")]
		public static extern void i8092MF_AVTRI_DISABLE(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_LP")]
		public static extern void i8092MF_SET_LP(byte cardNo, ushort axis, int wdata);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_GET_LP")]
		public static extern int i8092MF_GET_LP(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_EP")]
		public static extern void i8092MF_SET_EP(byte cardNo, ushort axis, int wdata);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_GET_EP")]
		public static extern int i8092MF_GET_EP(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_GET_CV")]
		public static extern uint i8092MF_GET_CV(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_GET_CA")]
		public static extern uint i8092MF_GET_CA(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_GET_DI")]
		public static extern byte i8092MF_GET_DI(byte cardNo, ushort axis, ushort nType);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_GET_DI_ALL")]
		public static extern byte i8092MF_GET_DI_ALL(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_GET_ERROR")]
		public static extern byte i8092MF_GET_ERROR(byte cardNo);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_GET_ERRORS")]
		public static extern byte i8092MF_GET_ERRORS(byte cardNo);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_GET_ERROR_CODE")]
		public static extern ushort i8092MF_GET_ERROR_CODE(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_CLEAR_ERROR")]
		public static extern void i8092MF_CLEAR_ERROR(byte cardNo);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_OUT0")]
		public static extern ushort i8092MF_SET_OUT0(byte cardNo, ushort axis, ushort nLevel);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_FRNET_RA")]
		public static extern ushort i8092MF_FRNET_RA(byte cardNo, ushort wRA);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_FRNET_SA")]
		public static extern void i8092MF_FRNET_SA(byte cardNo, ushort wSA, ushort data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_NORMAL_SPEED")]
		public static extern void i8092MF_NORMAL_SPEED(byte cardNo, ushort axis, ushort nMode);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_SV")]
		public static extern void i8092MF_SET_SV(byte cardNo, ushort axis, uint data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_V")]
		public static extern void i8092MF_SET_V(byte cardNo, ushort axis, uint data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_A")]
		public static extern void i8092MF_SET_A(byte cardNo, ushort axis, uint data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_D")]
		public static extern void i8092MF_SET_D(byte cardNo, ushort axis, uint data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_K")]
		public static extern void i8092MF_SET_K(byte cardNo, ushort axis, uint data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_AO")]
		public static extern void i8092MF_SET_AO(byte cardNo, ushort axis, short data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_STOP_SLOWLY")]
		public static extern void i8092MF_STOP_SLOWLY(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_STOP_SUDDENLY")]
		public static extern void i8092MF_STOP_SUDDENLY(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_AUTO_HOME")]
		public static extern byte i8092MF_AUTO_HOME(byte cardNo, ushort axis, ushort nStep1, ushort nStep2, ushort nStep3, ushort nStep4, int lOffset, uint dwV, uint dwHV, int lBack);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SEARCH_NHOME")]
		public static extern byte i8092MF_SEARCH_NHOME(byte cardNo, ushort axis, ushort nDir, uint v, int lBack);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SEARCH_HOME")]
		public static extern byte i8092MF_SEARCH_HOME(byte cardNo, ushort axis, ushort nDir, uint v, int lBack);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SEARCH_ZPHASE")]
		public static extern byte i8092MF_SEARCH_ZPHASE(byte cardNo, ushort axis, ushort nDir, uint v);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_FIXED_MOVE")]
		public static extern byte i8092MF_FIXED_MOVE(byte cardNo, ushort axis, int data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_CONTINUE_MOVE")]
		public static extern byte i8092MF_CONTINUE_MOVE(byte cardNo, ushort axis, int data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_STOP_WAIT")]
		public static extern byte i8092MF_STOP_WAIT(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_VECTOR_SPEED")]
		public static extern void i8092MF_VECTOR_SPEED(byte cardNo, ushort nMode);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_VSV")]
		public static extern void i8092MF_SET_VSV(byte cardNo, uint data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_VV")]
		public static extern void i8092MF_SET_VV(byte cardNo, uint data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_VA")]
		public static extern void i8092MF_SET_VA(byte cardNo, uint data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_VD")]
		public static extern void i8092MF_SET_VD(byte cardNo, uint data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_VK")]
		public static extern void i8092MF_SET_VK(byte cardNo, uint data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_SET_VAO")]
		public static extern void i8092MF_SET_VAO(byte cardNo, short data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_VSTOP_SLOWLY")]
		public static extern void i8092MF_VSTOP_SLOWLY(byte cardNo);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_VSTOP_SUDDENLY")]
		public static extern void i8092MF_VSTOP_SUDDENLY(byte cardNo);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_INTP_END")]
		public static extern void i8092MF_INTP_END(byte cardNo);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_LINE_2D")]
		public static extern byte i8092MF_LINE_2D(byte cardNo, int fp1, int fp2);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_ARC_CW")]
		public static extern byte i8092MF_ARC_CW(byte cardNo, int cp1, int cp2, int fp1, int fp2);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_ARC_CCW")]
		public static extern byte i8092MF_ARC_CCW(byte cardNo, int cp1, int cp2, int fp1, int fp2);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_CIRCLE_CW")]
		public static extern byte i8092MF_CIRCLE_CW(byte cardNo, int cp1, int cp2);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_CIRCLE_CCW")]
		public static extern byte i8092MF_CIRCLE_CCW(byte cardNo, int cp1, int cp2);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_EXD_MP")]
		public static extern void i8092MF_EXD_MP(byte cardNo, ushort axis, int data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_EXD_FP")]
		public static extern void i8092MF_EXD_FP(byte cardNo, ushort axis, int data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_EXD_CP")]
		public static extern void i8092MF_EXD_CP(byte cardNo, ushort axis, int data);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_EXD_DISABLE")]
		public static extern void i8092MF_EXD_DISABLE(byte cardNo, ushort axis);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_RECTANGLE")]
		public static extern byte i8092MF_RECTANGLE(byte cardNo, ushort nAcc, ushort Sp, ushort nDir, int Lp, int Wp, int Rp, uint RSV, uint RV, uint RA, uint RD);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_LINE_2D_INITIAL")]
		public static extern void i8092MF_LINE_2D_INITIAL(byte cardNo, uint VSV, uint VV, uint VA);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_CONTINUE_INTP")]
		public static extern byte i8092MF_CONTINUE_INTP(byte cardNo, ushort nAcc, uint VSV, uint VV, uint VA, uint VD, byte[] nType, int[] cp1, int[] cp2, int[] fp1, int[] fp2);
		/// <summary>
		/// Takes the ratio as an int already scaled by one million rather than as a float; the
		/// scaling is done in i8092MF_RATIO_INITIAL.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_RATIO_INITIAL_VS")]
		private static extern void i8092MF_RATIO_INITIAL_VS(byte cardNo, uint SV, uint V, uint A, int ratio);

		/// <summary>
		/// This public wrapper is the only way to reach the private import above, so the
		/// fixed-point scaling is applied on every call.
		/// </summary>
		public static void i8092MF_RATIO_INITIAL(byte cardNo, uint SV, uint V, uint A, float ratio)
		{
			// Multiplies by 1,000,000 in single precision, then rounds with Convert.ToInt32, which
			// rounds to the nearest integer with ties to even: 0.5f becomes 500000 and 1.25f
			// becomes 1250000. A ratio beyond about ±2147.48 exceeds int range, and
			// Convert.ToInt32 then throws OverflowException, as it also does for NaN. Float holds
			// about seven significant digits, so any finer digits in ratio are lost before
			// scaling. For example, 0.1f is not exact, yet 0.1f times 1e6 still rounds to 100000.
			i8092MF.i8092MF_RATIO_INITIAL_VS(cardNo, SV, V, A, Convert.ToInt32(ratio * 1000000f));
		}

		/// <summary>
		/// Takes a signed int amount and a separate ushort direction, and both are passed through
		/// unchanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_RATIO_2D")]
		public static extern byte i8092MF_RATIO_2D(byte cardNo, ushort nType, int data, ushort nDir);
		/// <summary>
		/// MIX_2D_INITIAL and MIX_2D_CONTINUE both take nAcc. The per-segment arguments of
		/// MIX_2D_CONTINUE match one element of the arrays that CONTINUE_INTP takes, except that
		/// nType is a ushort here rather than a byte.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_MIX_2D_INITIAL")]
		public static extern void i8092MF_MIX_2D_INITIAL(byte cardNo, ushort nAcc, uint VSV, uint VV, uint VA);
		[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "i8092MF_MIX_2D_CONTINUE")]
		public static extern byte i8092MF_MIX_2D_CONTINUE(byte cardNo, ushort nAcc, ushort nType, int cp1, int cp2, int fp1, int fp2);
		/// <summary>
		/// Nested inside i8092MF, so callers reach it as i8092MF.system.DoEvents(). Its lowercase
		/// name does not clash with the System namespace because C# names are case-sensitive.
		/// </summary>
		public class system
		{
			/// <summary>
			/// Calls the native DoEvents export of I8092.dll with no arguments, not the Windows
			/// Forms Application.DoEvents.
			/// </summary>
			[global::System.Runtime.InteropServices.DllImport("I8092.dll", EntryPoint = "DoEvents")]
			public static extern void DoEvents();
		}
	}
}
