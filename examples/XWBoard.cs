/*
 * Exercises the XW board SDK in four parts: the version and one GPIO pin, the EEPROM with its
 * write protection, two LEDs, and an I/O board with digital and analog channels. Results come back
 * through caller buffers and ref variables and are printed after each part.
 */
using System;
using System.Text;
using XWBoardNet;

namespace Examples
{
    // XW board: version, a GPIO level, EEPROM bytes, LEDs, and the 8-channel I/O board: outputs
    // read back as inputs, counters and latches on edges, analog outputs read back as inputs.
    static class XWBoard
    {
        public static void Run()
        {
            // The version arrives as bytes in a 32-byte buffer; the NUL padding is trimmed after
            // ASCII decoding.
            byte[] version = new byte[32];
            XWBoardNet.XWBoard.pac_GetXWBOARDSDKVersion(version);
            Console.WriteLine("SDK version: {0}", Encoding.ASCII.GetString(version).TrimEnd('\0'));
            XWBoardNet.XWBoard.setGPIOOutput(5, 1);
            Console.WriteLine("GPIO 5 after output 1: {0}", XWBoardNet.XWBoard.Get_GPIO_Pin_Status(5));

            XWBoardNet.XWBoard.XEE_InitByName(0);
            // This first write comes before XEE_WriteEnable, and only its return value is printed.
            // The byte is written again once writes are enabled, and XEE_WriteProtect closes the
            // window before the reads.
            Console.WriteLine("EEPROM write while protected: {0}", XWBoardNet.XWBoard.XEE_RandomWrite(0, 0, 0x41));
            XWBoardNet.XWBoard.XEE_WriteEnable();
            XWBoardNet.XWBoard.XEE_RandomWrite(0, 0, 0x41);
            XWBoardNet.XWBoard.XEE_MultiWrite(0, 1, 3, Encoding.ASCII.GetBytes("XWB"));
            XWBoardNet.XWBoard.XEE_WriteProtect();
            byte[] back = new byte[4];
            // Reads bytes 0 to 3, which should hold 0x41 followed by "XWB" if both enabled writes
            // held.
            XWBoardNet.XWBoard.XEE_MultiRead(0, 0, 4, back);
            Console.WriteLine("EEPROM 0-3 after 0x41, \"XWB\": 0x{0:X2} \"{1}\"", XWBoardNet.XWBoard.XEE_RandomRead(0, 0), Encoding.ASCII.GetString(back));
            XWBoardNet.XWBoard.pac_EnableLed(0, true);
            XWBoardNet.XWBoard.pac_ToggleLED(1);

            uint di = 0, cnt = 0, latch = 0;
            XWBoardNet.XWBoard.XWB_Init(0);
            XWBoardNet.XWBoard.XWB_WriteDO(8, 0x05);
            // Bit 0 is set by 0x05, cleared and set again, giving one falling and one rising edge
            // on channel 0 for the count and latch read next.
            XWBoardNet.XWBoard.XWB_WriteDOBit(8, 0, 0);
            XWBoardNet.XWBoard.XWB_WriteDOBit(8, 0, 1);
            XWBoardNet.XWBoard.XWB_ReadDI(8, ref di);
            XWBoardNet.XWBoard.XWB_ReadDICNT(8, 0, ref cnt);
            XWBoardNet.XWBoard.XWB_ReadDILatch(8, 0, ref latch);
            Console.WriteLine("DI after DO 0x05, bit 0 off and on: 0x{0:X2}, ch0 count {1}, falling latch 0x{2:X2}", di, cnt, latch);
            float ai = 0;
            int hex = 0;
            XWBoardNet.XWBoard.XWB_WriteAO(2, 1, 2.5f);
            XWBoardNet.XWBoard.XWB_ReadAI(2, 1, ref ai);
            XWBoardNet.XWBoard.XWB_ReadAIHex(2, 1, ref hex);
            Console.WriteLine("AI ch1 after AO 2.5 V: {0} V (count {1})", ai, hex);
        }
    }
}
