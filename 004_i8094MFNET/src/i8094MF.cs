using System;
using System.Runtime.InteropServices;
namespace i8094MF_NET
{
    /// <summary>
    /// The class is a thin static Platform Invoke surface over I8094.dll. Each extern binds by
    /// method name to the export of the same name. Renaming a method therefore breaks the binding
    /// unless an EntryPoint is added, as on the ratio import. Every call passes the card number as
    /// a byte and the axis as an unsigned 16-bit value. The native library has to be found on the
    /// DLL search path at the first call, otherwise DllNotFoundException is thrown.
    /// </summary>
    public class i8094MF
    {
        /*cardNo = byte ; slot = byte; axis = ushort (unsigned short) */

        [DllImport("I8094.dll")]
        public static extern ushort i8094MF_GET_VERSION(Byte cardNo);
        
        /// <summary>
        /// The byte result is passed straight back from the driver. Callers decide what a given
        /// value means for whether the card in this slot was registered.
        /// </summary>
        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_REGISTRATION(Byte cardNo, Byte slot);

        /// <summary>
        /// The mode is passed as a raw byte with no range check on this side. Values the card does
        /// not support reach the driver unchanged.
        /// </summary>
        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_PULSE_MODE(Byte cardNo, UInt16 axis, byte nMode);

        /// <summary>
        /// These calls use the default calling convention for DllImport, which is StdCall on
        /// Windows. The native exports have to match it, otherwise the stack is unbalanced after
        /// the call.
        /// </summary>
        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_MAX_V(Byte cardNo, UInt16 axis, uint data);

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SERVO_ON(Byte cardNo, UInt16 axis);

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SERVO_OFF(Byte cardNo, UInt16 axis);

        [DllImport("I8094.dll")]
        public static extern void i8094MF_RESET_CARD(Byte cardNo);
        
        /// <summary>
        /// In the existing comments, front means the forward limit and back means the reverse
        /// limit. Each level byte is 0 for low active and 1 for high active.
        /// </summary>
        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_HLMT(Byte cardNo, UInt16 axis, Byte nFLEdge, Byte nRLEdge);
        // cardNo:indicate the card no., axis: axis ; nFLEdge:indicates Front Limit Level:0: Low Level Active, 1: High Level Active
        //nRLEdge: indicates Back Limit Level:0: Low Level Active, 1: High Level Active

        [DllImport("I8094.dll")]
        public static extern void i8094MF_LIMITSTOP_MODE(Byte cardNo, UInt16 axis, byte nMode);

        /// <summary>
        /// The near-home input has its own level setting, separate from the home edge set by the
        /// next import.
        /// </summary>
        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_NHOME(Byte cardNo, UInt16 axis, Byte nNHEdge);
        // nNHlevel(nhome Level )= 0: Low Level Active, 1: High Level Active ;cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_HOME_EDGE(Byte cardNo, UInt16 axis, Byte nHEdge);
        // nHlevel = 0: Low Level Active, 1: High Level Active; cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_SLMT(Byte cardNo, UInt16 axis, Int32 dwFL, Int32 dwRL, Byte nType);
        // dwFL =Front Limit Position ; dwRL= Back Limit Postion ; nType= point to point relative or absolute)= 0: relative mode, 1: absolute mode; cardNo = indicate the card no.
        
        [DllImport("I8094.dll")]
        public static extern void i8094MF_CLEAR_SLMT(Byte cardNo, UInt16 axis);

        /// <summary>
        /// The driver only accepts the three listed values for the encoder multiple, 0 to 2, giving
        /// ×1, ×2 and ×4.
        /// </summary>
        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_ENCODER(Byte cardNo, UInt16 axis, Byte nMode, Byte nDevision, Byte nZEdge);
        // cardNo:indicate the card no.
        // nMode = ( 0: Feedback to command position;  1: Feedback to encoder following error counter)
        // nDevision = ( 0: 1 multiple to external encoder  ; 1: 2 multiple to external encoder ; 2: 4 multiple to external encoder)
        // nZEdge ( 0: Rising Edge Active; 1: Falling Edge Active)

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_ALARM(Byte cardNo, UInt16 axis, Byte nMode, Byte nAEdge);
        // cardNo:indicate the card no.
        // nMode = ALARM input: 0: Alarm function enable ; 1: Alarm function disable
        // nAEdge = AlarmLevel: 0: Low Level Active, 1: High Level Active
        
        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_INPOS(Byte cardNo, UInt16 axis, Byte nMode, Byte nIEdge);
        // cardNo:indicate the card no. 
        // nMode = INPOS input: 0: INPOS function enable ; 1:INPOS function disable 
        // nIEdge = INPOS signal level: 0: Low Level Active, 1: High Level Active
        
        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_FILTER(Byte cardNo, UInt16 axis, UInt16 FEn, UInt16 FLn);
        // FEn : 0: Disable PIO glitch filter,
        //       1: Enable PIO glitch filter; FLn = (0~7); 
       
        [DllImport("I8094.dll")]
        public static extern void i8094MF_VRING_ENABLE(Byte cardNo, UInt16 axis, UInt32 nVRing);
        // nVRing =  (42M/(1<<nVRing)) * N = Round period
        
        [DllImport("I8094.dll")]
        public static extern void i8094MF_VRING_DISABLE(Byte cardNo, UInt16 axis);


        /// <summary>
        /// The logical position is signed 32-bit here, so positions outside the Int32 range cannot
        /// be written through this binding.
        /// </summary>
        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_LP(Byte cardNo, UInt16 axis, Int32 wdata);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Int32 i8094MF_GET_LP(Byte cardNo, UInt16 axis);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_EP(Byte cardNo, UInt16 axis, Int32 wdata);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Int32 i8094MF_GET_EP(Byte cardNo, UInt16 axis);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern UInt32 i8094MF_GET_CV(Byte cardNo, UInt16 axis);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern UInt32 i8094MF_GET_CA(Byte cardNo, UInt16 axis);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_GET_DI(Byte cardNo, UInt16 axis, UInt16 nType);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_GET_ERROR(Byte cardNo);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_GET_ERRORS(Byte cardNo);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern UInt16 i8094MF_GET_ERROR_CODE(Byte cardNo, UInt16 axis);
        // cardNo:indicate the card no. ; axis: axis number

        [DllImport("I8094.dll")]
        public static extern void i8094MF_CLEAR_ERROR(Byte cardNo);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern UInt16 i8094MF_FRNET_RA(Byte cardNo, UInt16 wRA);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_FRNET_SA(Byte cardNo, UInt16 wSA, UInt16 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_NORMAL_SPEED(Byte cardNo, UInt16 axis, UInt16 nMode);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_SV(Byte cardNo, UInt16 axis, UInt32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_V(Byte cardNo, UInt16 axis, UInt32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_A(Byte cardNo, UInt16 axis, UInt32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_D(Byte cardNo, UInt16 axis, UInt32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_K(Byte cardNo, UInt16 axis, UInt32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_L(Byte cardNo, UInt16 axis, UInt32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_AO(Byte cardNo, UInt16 axis, Int16 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_STOP_SLOWLY(Byte cardNo, UInt16 axis);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_STOP_SUDDENLY(Byte cardNo, UInt16 axis);
        // cardNo:indicate the card no.
        
        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_HV(Byte cardNo, UInt16 axis, UInt32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_HOME_LIMIT(Byte cardNo, UInt16 axis, UInt16 nType);
        // cardNo:indicate the card no. ; nType:0: Front limit, 1: Back limit

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_HOME_MODE(Byte cardNo, UInt16 axis, UInt16 nStep1, UInt16 nStep2, UInt16 nStep3, UInt16 nStep4, Int32 data);
        // cardNo:indicate the card no. 
        // nStep1:0: Low speed 1: High speed ; nStep2:0: Positive direction, 1: Nagative direction
        // nStep3:0: EL sensor 1: ORG sensor 2: Z phase ; nStep4:0: high active, 1: low active

        [DllImport("I8094.dll")]
        public static extern void i8094MF_HOME_START(Byte cardNo, UInt16 axis);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_HOME_WAIT(Byte cardNo, UInt16 axis);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_FIXED_MOVE(Byte cardNo, UInt16 axis, Int32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_CONTINUE_MOVE(Byte cardNo, UInt16 axis1, Int32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_STOP_WAIT(Byte cardNo, UInt16 axis);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_AXIS_ASSIGN(Byte cardNo, UInt16 axis1, UInt16 axis2, UInt16 axis3);
        // cardNo:indicate the card no. ; axis1,axis2,axis3

        [DllImport("I8094.dll")]
        public static extern void i8094MF_VECTOR_SPEED(byte cardNo, UInt16 nMode);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_VSV(byte cardNo, uint data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_VV(byte cardNo, uint data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_VA(byte cardNo, uint data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_VD(byte cardNo, uint data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_VK(byte cardNo, uint data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_VL(byte cardNo, uint data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_VAO(byte cardNo, Int16 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_VSTOP_SLOWLY(Byte cardNo);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_VSTOP_SUDDENLY(Byte cardNo);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_INTP_END(byte cardNo, UInt16 type);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_LINE_2D(byte cardNo, Int32 fp1, Int32 fp2);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_LINE_3D(byte cardNo, Int32 fp1, Int32 fp2, Int32 fp3);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_ARC_CW(byte cardNo, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_ARC_CCW(byte cardNo, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_CIRCLE_CW(byte cardNo, Int32 cp1, Int32 cp2);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_CIRCLE_CCW(byte cardNo, Int32 cp1, Int32 cp2);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_EXD_MP(byte cardNo, UInt16 axis, Int32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_EXD_FP(byte cardNo, UInt16 axis, Int32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_EXD_CP(byte cardNo, UInt16 axis, Int32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_EXD_DISABLE(byte cardNo, UInt16 axis);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_RECTANGLE(byte cardNo, UInt16 axis1, UInt16 axis2, UInt16 nAcc, UInt16 Sp, UInt16 nDir, Int32 Lp, Int32 Wp, Int32 Rp, uint RSV, uint RV, uint RA, uint RD);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_LINE_2D_INITIAL(byte cardNo, UInt16 axis1, UInt16 axis2, uint VSV, uint VV, uint VA);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_LINE_3D_INITIAL(byte cardNo, UInt16 axis1, UInt16 axis2, UInt16 axis3, uint VSV, uint VV, uint VA);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_LINE_3D_CONTINUE(byte cardNo, UInt16 nType, Int32 fp1, Int32 fp2, Int32 fp3);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_MIX_2D_INITIAL(byte cardNo, UInt16 axis1, UInt16 axis2, UInt16 nAcc, uint VSV, uint VV, uint VA);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_MIX_2D_CONTINUE(byte cardNo, UInt16 nAcc, UInt16 nType, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_CONTINUE_INTP(byte cardNo, UInt16 axis1, UInt16 axis2, UInt16 axis3, ushort nAcc, uint VSV, uint VV, uint VA, uint VD, Byte[] nType, Int32[] cp1, Int32[] cp2, Int32[] fp1, Int32[] fp2, Int32[] fp3);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_HELIX_3D(byte cardNo, UInt16 axis1, UInt16 axis2, UInt16 axis3, UInt16 nDir, uint VV, Int32 cp1, Int32 cp2, Int32 cycle, Int32 pitch);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll", EntryPoint = "i8094MF_RATIO_INITIAL_VS")]
        private static extern void i8094MF_RATIO_INITIAL_VS(byte cardNo, UInt16 axis1, UInt16 axis2, uint SV, uint V, uint A, Int32 ratio);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Byte i8094MF_RATIO_2D(byte cardNo, UInt16 nType, Int32 data, UInt16 nDir);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SYNC_ACTION(byte cardNo, UInt16 axis1, UInt16 axis2, UInt16 nSYNC, UInt16 nDRV, UInt16 nLATCH, UInt16 nPRESET);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_COMPARE(byte cardNo, UInt16 axis, UInt16 nSELECT, UInt16 nTYPE, Int32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern Int32 i8094MF_GET_LATCH(byte cardNo, UInt16 axis);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_SET_PRESET(byte cardNo, UInt16 axis, Int32 data);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_DRV_HOLD(byte cardNo, UInt16 axis);
        // cardNo:indicate the card no.

        [DllImport("I8094.dll")]
        public static extern void i8094MF_DRV_START(byte cardNo, UInt16 axis);
        // cardNo:indicate the card no.

        public static void i8094MF_RATIO_INITIAL(byte cardNo, UInt16 axis1, UInt16 axis2, uint SV, uint V, uint A, float ratio)
        {
            // Stores the ratio as a fixed-point count of millionths so that the native call gets
            // an integer. For example, 0.5 becomes 500000 and 1.25 becomes 1250000.
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even value.
            // Ratios above about 2147.48 overflow Int32 and throw OverflowException, and NaN also
            // throws, so neither reaches the card. The float keeps only about seven significant
            // digits, so the low millionths of large ratios may not match the decimal that was
            // written.
            // The native entry point takes only the scaled integer, which is why it is kept
            // private. Callers should go through this float wrapper so the millionths scaling is
            // applied exactly once.
            i8094MF_RATIO_INITIAL_VS(cardNo, axis1, axis2, SV, V, A, Convert.ToInt32(ratio * 1000000));
        }

        /// <summary>
        /// This nested class only exposes a DoEvents export from the same native library. It has no
        /// connection to the Windows Forms method of the same name.
        /// </summary>
        public class system
        {
            /// <summary>
            /// This binding uses the same default marshalling as the rest of the class. Any
            /// blocking or message pumping it does happens inside the native library.
            /// </summary>
            [DllImport("I8094.dll")]
            public static extern void DoEvents();
        }
    }
}
