/*
 * Declares three groups of static P/Invoke entry points into the native library Modbus_ARM.dll,
 * one each for Modbus over RTU serial, TCP and ASCII serial links. Each class has its own init,
 * single and multiple coil and register read/write, and close functions. Every one of them takes a
 * port or socket number as its first argument, and that number is what ties together calls made on
 * the same link. Results come back as int return values or through caller-supplied arrays, with no
 * managed logic between the caller and the native code.
 */
using System; 
using System.Runtime.InteropServices;


namespace Brivanor
{
    /// <summary>
    /// All the native functions here are static, so callers reach them through the class name;
    /// creating an instance only allocates the two private buffers below.
    /// </summary>
    public class ModbusRTU
    {
        /*
		串行Modbus通讯类库,符合用RTU传输模式
		*/
		[DllImport("Modbus_ARM.dll",EntryPoint="MBRTUInit")]
		public static extern int MBRTUInit(int iPortNumber,int iBaudrate,int iParity,int iDataBit,  int iStopBit ,int iTimeOut );

		/// <summary>
		/// Because byte[] and short[] are blittable, the marshaller pins the caller's array and
		/// passes the native code a pointer to it, so values the library writes into it are visible
		/// to the caller after the call returns.
		/// </summary>
		[DllImport("Modbus_ARM.dll",EntryPoint="MBRTU_R_Coils")]
        public static extern int MBRTU_R_Coils(int iPortNumber, int iSlaveNumber, int iStartAddress, int iCount, byte[] iRecv, int iFuncNumber);

		[DllImport("Modbus_ARM.dll",EntryPoint="MBRTU_W_Coil")]
        public static extern int MBRTU_W_Coil(int iPortNumber, int iSlaveNumber, int iCoilAddress, int iCoilStatus);

		/// <summary>
		/// Each short element is 16 bits, the width of one Modbus register; a register value above
		/// 32767 arrives as a negative short, so callers wanting unsigned values must reinterpret
		/// it as ushort.
		/// </summary>
		[DllImport("Modbus_ARM.dll",EntryPoint="MBRTU_R_Registers")]
        public static extern int MBRTU_R_Registers(int iPortNumber, int iSlaveNumber, int iStartAddress, int iCount, short[] sRecv, int iFuncNumber);

		/// <summary>
		/// The register value is passed by value as a short, while the single-coil write takes its
		/// status as an int.
		/// </summary>
		[DllImport("Modbus_ARM.dll",EntryPoint="MBRTU_W_Register")]
        public static extern int MBRTU_W_Register(int iPortNumber, int iSlaveNumber, int iRegAddress, short iRegStatus);

		/// <summary>
		/// Returns void, so the managed side receives no status when a port is closed.
		/// </summary>
		[DllImport("Modbus_ARM.dll",EntryPoint="MBRTUClose")]
        public static extern void MBRTUClose(int iPortNumber);

		 [DllImport("Modbus_ARM.dll", EntryPoint = "MBRTU_W_Multi_Coils")]
        public static extern int MBRTU_W_Multi_Coils(int iPortNumber, int iSlaveNumber, int iCoilAddress, int iCount, byte[] iCoilStatus);

		 [DllImport("Modbus_ARM.dll", EntryPoint = "MBRTU_W_Multi_Registers")]
        public static extern int MBRTU_W_Multi_Registers(int iPortNumber, int iSlaveNumber, int iRegAddress, int iCount, short[] iRegStatus);

        /// <summary>
        /// Private 1024-element arrays allocated for each instance, one of bytes for coil data and
        /// one of shorts for register data.
        /// </summary>
        byte[] iRecv = new byte[1024];//线圈边变量返回缓冲区
        short[] sRecv = new short[1024]; //寄存器变量返回缓冲区
    }

    /// <summary>
    /// Same layout as the RTU class, but the link is identified by a socket number, and init takes
    /// an address as a byte array plus a port instead of serial line settings.
    /// </summary>
    public class ModbusTCP
    {
        /*
		网口Modbus通讯类库,符合用ModbusTCP传输模式
		*/
		[DllImport("Modbus_ARM.dll",EntryPoint="MBTCPInit")]
		public static extern int MBTCPInit(int iSocketNumber, Byte[] tcpipaddr,int tcpipport,int iTimeOut);

		[DllImport("Modbus_ARM.dll",EntryPoint="MBTCP_R_Coils")]
        public static extern int MBTCP_R_Coils(int iSocketNumber, int iSlaveNumber, int iStartAddress, int iCount, byte[] iRecv, int iFuncNumber);

		[DllImport("Modbus_ARM.dll",EntryPoint="MBTCP_W_Coil")]
        public static extern int MBTCP_W_Coil(int iSocketNumber, int iSlaveNumber, int iCoilAddress, int iCoilStatus);

		[DllImport("Modbus_ARM.dll",EntryPoint="MBTCP_R_Registers")]
        public static extern int MBTCP_R_Registers(int iSocketNumber, int iSlaveNumber, int iStartAddress, int iCount, short[] sRecv, int iFuncNumber);

		[DllImport("Modbus_ARM.dll",EntryPoint="MBTCP_W_Register")]
        public static extern int MBTCP_W_Register(int iSocketNumber, int iSlaveNumber, int iRegAddress, short iRegStatus);

		[DllImport("Modbus_ARM.dll",EntryPoint="MBTCPClose")]
        public static extern void MBTCPClose(int iSocketNumber);

		 [DllImport("Modbus_ARM.dll", EntryPoint = "MBTCP_W_Multi_Coils")]
        public static extern int MBTCP_W_Multi_Coils(int iSocketNumber, int iSlaveNumber, int iCoilAddress, int iCount, byte[] iCoilStatus);

		 [DllImport("Modbus_ARM.dll", EntryPoint = "MBTCP_W_Multi_Registers")]
        public static extern int MBTCP_W_Multi_Registers(int iSocketNumber, int iSlaveNumber, int iRegAddress, int iCount, short[] iRegStatus);
        
        /// <summary>
        /// Private 32-byte buffer of the same element type as the address parameter of MBTCPInit.
        /// </summary>
        Byte[] tcpipaddr=new Byte[32];
        byte[] iRecv=new byte[1024];//线圈变量返回缓冲区
        short[] sRecv=new short[1024];//寄存器变量返回缓冲区
    }

    /// <summary>
    /// Same layout as the RTU class using the ASCII-mode entry points; its init takes the same
    /// serial settings as MBRTUInit.
    /// </summary>
    public class ModbusASC   
    {
         /*
		 串口ModbusASC通讯类库,使用符合ModbusASCII传输模式
		*/
		[DllImport("Modbus_ARM.dll",EntryPoint="MBASCInit")]
		public static extern int MBASCInit(int iPortNumber,int iBaudrate,int iParity,int iDataBit,  int iStopBit ,int iTimeOut );

		[DllImport("Modbus_ARM.dll",EntryPoint="MBASC_R_Coils")]
        public static extern int MBASC_R_Coils(int iPortNumber, int iSlaveNumber, int iStartAddress, int iCount, byte[] iRecv, int iFuncNumber);

		[DllImport("Modbus_ARM.dll",EntryPoint="MBASC_W_Coil")]
        public static extern int MBASC_W_Coil(int iPortNumber, int iSlaveNumber, int iCoilAddress, int iCoilStatus);

		[DllImport("Modbus_ARM.dll",EntryPoint="MBASC_R_Registers")]
        public static extern int MBASC_R_Registers(int iPortNumber, int iSlaveNumber, int iStartAddress, int iCount, short[] sRecv, int iFuncNumber);

		[DllImport("Modbus_ARM.dll",EntryPoint="MBASC_W_Register")]
        public static extern int MBASC_W_Register(int iPortNumber, int iSlaveNumber, int iRegAddress, short iRegStatus);

		[DllImport("Modbus_ARM.dll",EntryPoint="MBASCClose")]
        public static extern void MBASCClose(int iPortNumber);

		 [DllImport("Modbus_ARM.dll", EntryPoint = "MBASC_W_Multi_Coils")]
        public static extern int MBASC_W_Multi_Coils(int iPortNumber, int iSlaveNumber, int iCoilAddress, int iCount, byte[] iCoilStatus);

		 [DllImport("Modbus_ARM.dll", EntryPoint = "MBASC_W_Multi_Registers")]
        public static extern int MBASC_W_Multi_Registers(int iPortNumber, int iSlaveNumber, int iRegAddress, int iCount, short[] iRegStatus);

		byte[] iRecv = new byte[1024];//线圈边变量返回缓冲区
        short[] sRecv = new short[1024]; //寄存器变量返回缓冲区
    }
}
