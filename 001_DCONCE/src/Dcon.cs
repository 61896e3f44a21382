/*
 * Reads a module's configuration through I7000.ReadConfigStatus. It packs the call's inputs into
 * the static array sBuf, which all calls share, and reads the results back from later slots of the
 * same array.
 */
namespace DCONCE
{
    using System;

    // 提供DCON通訊協議中I-7000系列模組的Dot Net DLL控制功能
    public partial class Dcon                   
    {
        private static ushort[] sBuf=new ushort[17];//使用陣列來傳遞字串
        private static UInt32[] wBuf = new UInt32[12];//使用陣列來傳遞WORD資料型態
        private static float[] fBuf = new float[12];//使用陣列來傳遞FLOAT資料型態
        private static ushort  errorCode;   //錯誤碼
        private static Byte[] szSend = new Byte[80];
        private static Byte[] szReceive = new Byte[80];

        public static UInt16 ReadConfigStatus(Byte ComPort, Byte address, UInt16 ModuleID, Byte CheckSum, UInt16 TimeOut, out UInt16 Addr, out UInt16 RangCode, out UInt16 Baudrate, out UInt16 DataFormat)
        {
            sBuf[0] = ComPort;
            sBuf[1] = address;
            sBuf[2] = ModuleID;
            sBuf[3] = CheckSum;
            sBuf[4] = TimeOut;
            sBuf[6] = 0;
            errorCode = I7000.ReadConfigStatus(sBuf, fBuf, szSend, szReceive);
            // The outputs come from slots 7 to 10 of the same buffer, which the I7000 call fills
            // in after slots 0 to 4 carry the inputs.
            Addr = sBuf[7];
            RangCode = sBuf[8];
            Baudrate = sBuf[9];
            DataFormat = sBuf[10];
            return errorCode;

        }


    }
}
