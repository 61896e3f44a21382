/*
 * Declares the bindings through which the enclosing Dcon class calls functions exported by the
 * native library I7000CE.dll. Each static extern method is looked up by its own name in that
 * library the first time it is called, and control passes straight into native code with no
 * managed logic in between. Apart from Get_Dll_Version, every declaration takes the same four
 * arrays in the same order, all marked In and Out so that results can come back through any of
 * them; four of them also take a trailing 32-bit scalar. Because the nested class is private, only
 * code inside Dcon can reach these calls.
 */
using System;

namespace DCONCE
{
    public partial class Dcon
    {
        private partial class I7000
        {
            /// <summary>
            /// Takes no arguments, so its only output is the UInt16 it returns, and no buffers need
            /// preparing first. If the DLL cannot be found, the runtime throws
            /// DllNotFoundException, and a missing export throws EntryPointNotFoundException. Both
            /// are thrown at the first call of the method, not when Dcon is loaded.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 Get_Dll_Version();
            /// <summary>
            /// Sets the parameter pattern that every declaration after it follows. Each array
            /// reaches the native function as a pointer to its first element, with no length beside
            /// it. The native code therefore cannot tell how long an array is, so the caller must
            /// allocate each one at least as large as the function reads or writes.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 HostIsOK(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Takes nothing beyond the four arrays, so anything it reports can reach the caller
            /// only through the UInt16 return value or through elements written into those arrays.
            /// The In and Out marking declares that data flows back out of them after the call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadModuleResetStatus(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// No EntryPoint is given here or anywhere else in the class, so the method name is
            /// also the export name. Renaming this method changes which symbol is looked up and
            /// breaks the binding at its first call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ToSetupHostWatchdog(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Pairs by name with ToSetupHostWatchdog above and has the identical signature. At the
            /// managed level, the only thing that separates the two calls is the export each one
            /// binds to.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ToReadHostWatchdog(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Element sizes matter when sizing the arrays: a UInt16 is 2 bytes and a float is 4
            /// bytes. For example, a wBuf of 10 elements spans 20 bytes and an fBuf of 10 elements
            /// spans 40 bytes of memory that the native side may touch.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadModuleHostWatchdogStatus(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Even a call whose name suggests it only acts may still write into any of the four
            /// arrays, since none is marked In only. A caller that reuses the same arrays across
            /// calls should not assume their contents survive this one.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ResetModuleHostWatchdogStatus(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// The UInt16 result is passed back to the caller unchanged. This declaration gives its
            /// values no meaning, so judging success or failure is left to the Dcon code that calls
            /// it.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetSafeValueForDo(
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// No CallingConvention is specified, so the platform default is used. The native
            /// export must follow that same convention for the arguments to arrive correctly.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetPowerOnValueForDo(
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// No parameter here is a string, so the byte arrays are passed as raw bytes with no
            /// text conversion, whatever the CharSet. Any encoding of their contents is a matter
            /// between the caller and the library.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetSafeValueForAo(
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Reader counterpart to SetSafeValueForAo, with an identical parameter list. Because
            /// neither side takes a scalar, any value being set or read has to travel in wBuf, fBuf
            /// or the byte arrays.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadSafeValueForAo(
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// These methods are static and hold no managed state between calls. Anything that
            /// carries over from one call to the next can only be kept by the native library or in
            /// arrays the caller holds on to.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetPowerOnValueForAo(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Nothing in this class serializes calls. If Dcon methods run on several threads, two
            /// native calls can be in progress at once, and these declarations do nothing to
            /// control that.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadPowerOnValueForAo(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Unlike its neighbours, this name carries neither a Do nor an Ao suffix. It still
            /// uses the shared four-array form, so the same sizing and ownership rules apply.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetPowerOnSafeValue(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// The marshaler accepts null for any of the arrays and hands the native function a
            /// null pointer. Whether the function copes with that is not decided here.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadPowerOnValueForDo(
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Reader counterpart to SetSafeValueForDo. With ReadPowerOnValueForDo above, it
            /// follows the Set and Read naming pairs that run through the rest of the class.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadSafeValueForDo(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// The return type is 16 bits wide, so the result always lies between 0 and 65535. A
            /// caller comparing it with a constant above 65535 can never get a match.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadConfigStatus(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Floats cross the boundary as 32-bit IEEE single precision, about seven significant
            /// decimal digits. A value such as 1.2345678 written into fBuf comes back as the
            /// nearest representable single.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 AnalogIn(
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Same signature as AnalogIn, so swapping one name for the other compiles silently and
            /// only changes which native function runs.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 AnalogInFsr(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// The managed layer performs no conversion here. Whatever form the native function
            /// writes into the arrays is exactly what the caller receives.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 AnalogInHex(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// A function that writes more elements than the caller allocated goes past the end of
            /// the memory the array occupies, because no length travels with the pointer. Sizing
            /// arrays for the largest possible result is the caller's responsibility.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 AnalogIn8(
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Nothing in the signature limits how many elements this call fills. The array lengths
            /// it needs therefore come only from the native function's contract, not from anything
            /// visible here.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 AnalogInAll(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// The numeric suffix is part of the export name and must match the library's symbol
            /// exactly, digits and underscore included.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 In8_7017(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Output calls have the same signature as input calls, and no scalar parameter carries
            /// the value to write. That value must therefore be placed in the arrays before the
            /// call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 AnalogOut(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Relates to AnalogOut as AnalogInHex relates to AnalogIn. The arrays are the only
            /// channel for the value, so a caller switching between the two must fill them to suit
            /// whichever export it calls.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 AnalogOutHex(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Third output variant with the same shape. Three exports that differ only in suffix
            /// are easy to confuse, and the compiler cannot catch a wrong choice because the
            /// parameter lists are identical.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 AnalogOutFsr(
             [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
             [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
             [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
             [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Read-back results arrive only in the arrays or the return value. The arrays passed
            /// in must be ones the caller inspects afterwards, not temporaries it throws away.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 AnalogOutReadBack(
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Mirrors AnalogInHex on the read-back side. The managed layer adds no parsing, so any
            /// conversion of what lands in the arrays belongs to the calling code in Dcon.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 AnalogOutReadBackHex(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Each of AnalogOut, AnalogOutHex and AnalogOutFsr has a read-back export with a
            /// matching suffix. This keeps the write and read-back sides aligned by name alone.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 AnalogOutReadBackFsr(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Opens the digital group. As with the analog outputs, the pattern to write has no
            /// parameter of its own and must be placed in the arrays before the call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 DigitalOut(
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Has the same parameter list as DigitalOut. Any choice of a single bit must be
            /// encoded in the arrays, since there is no separate argument for it.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 DigitalBitOut(
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// The suffix is part of the export name. DigitalOut and DigitalOut_7016 bind two
            /// separate native functions, and renaming one cannot make it stand in for the other.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 DigitalOut_7016(
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// A write followed by a read-back is two separate native calls. Nothing in this class
            /// ties them together or makes the pair atomic.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 DigitalOutReadBack(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Input state comes back only through the arrays and the UInt16 result. A caller that
            /// ignores the return value has no other sign, from this declaration, of whether the
            /// arrays were filled.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 DigitalIn(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// If a count comes back in one wBuf element, it cannot exceed 65535. If it comes back
            /// in an fBuf element, integers stay exact only up to 16,777,216, so wider counts would
            /// need more than one element.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 DigitalInCounterRead(
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Named as the clearing partner of DigitalInCounterRead. These declarations enforce no
            /// order between the two, so a caller that wants the value before it is cleared must
            /// make the read call first.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ClearDigitalInCounter(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Forms a read-and-clear pair with ClearDigitalInLatch below, laid out like the
            /// counter pair above. Both sides take only the four arrays.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 DigitalInLatch(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Like the other clear calls, this one takes no scalar. Any selection of what to clear
            /// has to be encoded in the arrays.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ClearDigitalInLatch(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// A suffixed export with no unsuffixed sibling in this class. Symbol lookup uses the
            /// exact string, so the name must match the library's export character for character.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ThermocoupleOpen_7011(
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Enable and disable are two exports with the same signature rather than one call with
            /// a flag. Nothing in managed code remembers which was called last, so any record of
            /// the current setting lives outside this class.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 EnableAlarm(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Matches EnableAlarm parameter for parameter. A caller switching the setting must
            /// pick between the two exports, because no argument selects the direction.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 DisableAlarm(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Every declaration here returns UInt16, and that value is the only outcome the caller
            /// can see without inspecting the arrays.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ClearLatchAlarm(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Unlike SetAlarmLimitValue_7080 further down, this setter has no scalar parameter.
            /// The limit has to be placed in the arrays before the call, whereas the suffixed
            /// version takes it as a UInt32 argument.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetAlarmLimitValue(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Not interchangeable with ReadAlarmLimitValue_7080 despite the shared stem. Each
            /// binds its own export, and mixing them pairs a setter with the wrong reader.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadAlarmLimitValue(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Has a suffixed twin, ReadOutputAlarmState_7080, with an identical signature. The
            /// compiler sees no difference between them, so only the name chosen at the call site
            /// decides which native function runs.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadOutputAlarmState(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// The third read-and-clear pair, after the digital-input counter and latch. The same
            /// ordering point applies: read first if the value is still needed.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadEventCounter(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ClearEventCounter(
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Set and Get pairs appear twice for the LED display, once with the _7033 suffix and
            /// once without. All four use the plain four-array signature, so the value to set has
            /// to be written into the arrays.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetLedDisplay_7033(
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Uses a Get prefix rather than the Read prefix found elsewhere. The prefix is only
            /// part of the export name and makes no difference to how the call is marshaled.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 GetLedDisplay_7033(
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Calling this instead of SetLedDisplay_7033, or the other way round, compiles without
            /// complaint because the two signatures are identical.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetLedDisplay(
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 GetLedDisplay(
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
               [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Begins a group made up of a setup call, enable and disable calls, a status read and
            /// two reads whose names end in LM. Any order the library needs among them is not
            /// enforced here, because each is an independent call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetupLinearMapping(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Takes no scalar, like EnableAlarm. Enabling is chosen by which export is called, not
            /// by an argument.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 EnableLinearMapping(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 DisableLinearMapping(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Anything this status read reports beyond the UInt16 is found only in the arrays, so
            /// they must be inspected after the call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadLinearMappingStatus(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Source and target reads are separate exports, so getting both takes two native
            /// calls. Arrays passed to the first call should be copied out before being reused for
            /// the second, since either call may overwrite them.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadSourceValueOfLM(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadTargetValueOfLM(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Opens the largest suffixed group, with every name ending in _7080. Most entries keep
            /// the four-array form, and all four declarations in this class that add a scalar
            /// argument belong to this group.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 CounterIn_7080(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Reader side of SetCounterMaxValue_7080 below, with no scalar parameter. The maximum
            /// it reports can only come back in the arrays or the UInt16 result, and a UInt16 alone
            /// cannot hold values above 65535 that the UInt32 setter accepts.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadCounterMaxValue_7080(
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Maxvalue is a UInt32 passed by value after the four array pointers, so the native
            /// signature must list its parameters in the same order. The range is 0 to 4294967295.
            /// An unchecked cast of a negative int such as -1 wraps to 4294967295, while a checked
            /// cast throws OverflowException.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetCounterMaxValue_7080(
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive,
              UInt32 Maxvalue);
            /// <summary>
            /// Reader matched with SetAlarmLimitValue_7080, though it is declared before the
            /// setter. The pair splits the same way as the counter maximum: a scalar goes in, and
            /// results come out through the arrays.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadAlarmLimitValue_7080(
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// AlarmValue is passed by value as a UInt32 after the arrays, in the same position and
            /// at the same width as Maxvalue above. The unsuffixed SetAlarmLimitValue has no such
            /// argument, so the two cannot share a call site.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetAlarmLimitValue_7080(
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive,
              UInt32 AlarmValue);
            /// <summary>
            /// Enable and disable pairs exist twice in this group, with the _7080 and _7080D
            /// suffixes. The trailing D makes a different export name, so each pair binds its own
            /// functions.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 EnableCounterAlarm_7080(
             [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
             [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
             [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
             [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 DisableCounterAlarm_7080(
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Differs from EnableCounterAlarm_7080 only by the trailing D. A one-letter typo binds
            /// the other function and still compiles.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 EnableCounterAlarm_7080D(
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 DisableCounterAlarm_7080D(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// The status comes back through the arrays, so they should not be passed to another
            /// call until the caller has read them.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadCounterStatus_7080(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Like the other clear calls, this one takes no argument for a new value.
            /// PresetCounterValue_7080 further down is the declaration in this group that does
            /// carry one.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ClearCounter_7080(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadOutputAlarmState_7080(
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// A mode setter with no scalar argument, unlike the counter limits. The mode must be
            /// written into the arrays before the call, and ReadInputSignalMode_7080 below returns
            /// it the same way.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetInputSignalMode_7080(
             [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
             [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
             [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
             [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadInputSignalMode_7080(
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// PresetValue is the third trailing UInt32. Being passed by value, the native side
            /// receives a copy of the number, unlike the arrays, which it reaches by pointer during
            /// the call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 PresetCounterValue_7080(
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive,
              UInt32 PresetValue);
            /// <summary>
            /// As with ReadCounterMaxValue_7080, the setter takes a UInt32, while this reader has
            /// only the arrays and a 16-bit result to return the preset through.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadPresetCounterValue_7080(
                     [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                     [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                     [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                     [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// A command-style call with no scalar. Any argument it needs can only be carried in
            /// the arrays.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 StartCounting_7080(
                       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Another Set and Read pair in the group. The mode has no typed parameter, so the
            /// compiler cannot check its range.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetModuleMode_7080(
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadModuleMode_7080(
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                 [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// A level setter with no scalar. If a fractional value has to be passed, fBuf is the
            /// only array of a non-integer type that could carry it.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetLevelVolt_7080(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadLevelVolt_7080(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// MinWidth is the only trailing scalar declared as int rather than UInt32, so it is
            /// signed. A value of -1 reaches the native side as the 32-bit pattern 0xFFFFFFFF,
            /// which a function reading it as unsigned would see as 4294967295.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetMinSignalWidth_7080(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive,
                int MinWidth);
            /// <summary>
            /// Reader counterpart without the int argument, following the same split as the other
            /// _7080 pairs: a scalar goes in, and results come out through the arrays.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadMinSignalWidth_7080(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// A Set and Read pair with the plain signature. As with the mode calls, nothing in the
            /// declaration limits which values may be written.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetGateMode_7080(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 ReadGateMode_7080(
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// This group's own LED export is separate from SetLedDisplay and SetLedDisplay_7033.
            /// The three bind three distinct symbols despite their related names.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 DataToLED_7080(
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
              [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
            /// <summary>
            /// Like the rest, this declaration only forwards the four arrays and returns the native
            /// UInt16, with no validation or retry added on the managed side.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("I7000CE.dll")]
            public static extern UInt16 SetConfiguration_7080(
                  [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] UInt16[] wBuf,
                  [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] float[] fBuf,
                  [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szSend,
                  [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] szReceive);
        }

    }
}
