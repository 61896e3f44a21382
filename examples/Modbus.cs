/*
 * Runs a Modbus RTU master and a Modbus TCP master against slave 1. Each link follows the same
 * pattern: write, read back, print, close. Reads fill the caller's coils and regs arrays, and both
 * links reuse them, so the TCP step overwrites the values the RTU step printed.
 */
using System;
using Brivanor;

namespace Examples
{
    // Slave 1 over an RTU link on port 1 and over TCP on socket 0 to 127.0.0.1: write coils and
    // registers, read them back, close; a read on the closed link fails.
    static class Modbus
    {
        public static void Run()
        {
            // coils holds four entries and regs three; the TCP step reads only two coils, so
            // coils[2] and coils[3] keep their RTU values and are left out of that printout.
            byte[] coils = new byte[4];
            short[] regs = new short[3];
            Console.WriteLine("RTU open: {0}", ModbusRTU.MBRTUInit(1, 9600, 0, 8, 1, 1000));
            ModbusRTU.MBRTU_W_Coil(1, 1, 0, 1);
            ModbusRTU.MBRTU_W_Multi_Coils(1, 1, 1, 3, new byte[] { 0, 1, 1 });
            ModbusRTU.MBRTU_R_Coils(1, 1, 0, 4, coils, 1);
            ModbusRTU.MBRTU_W_Register(1, 1, 0, 1234);
            ModbusRTU.MBRTU_W_Multi_Registers(1, 1, 1, 2, new short[] { -5, 300 });
            ModbusRTU.MBRTU_R_Registers(1, 1, 0, 3, regs, 3);
            Console.WriteLine("RTU coils 0-3 after 1, {{0,1,1}}: {0}", string.Join(",", coils));
            Console.WriteLine("RTU registers 0-2 after 1234, {{-5,300}}: {0}", string.Join(",", regs));
            ModbusRTU.MBRTUClose(1);
            // The read's return value is printed instead of coils, to show how a call on the
            // closed port 1 is reported.
            Console.WriteLine("RTU read after close: {0}", ModbusRTU.MBRTU_R_Coils(1, 1, 0, 4, coils, 1));

            Console.WriteLine("TCP open: {0}", ModbusTCP.MBTCPInit(0, new byte[] { 127, 0, 0, 1 }, 502, 1000));
            ModbusTCP.MBTCP_W_Multi_Coils(0, 1, 10, 2, new byte[] { 1, 0 });
            ModbusTCP.MBTCP_W_Coil(0, 1, 11, 1);
            ModbusTCP.MBTCP_R_Coils(0, 1, 10, 2, coils, 2);
            ModbusTCP.MBTCP_W_Multi_Registers(0, 1, 10, 2, new short[] { 7, 8 });
            ModbusTCP.MBTCP_W_Register(0, 1, 12, 9);
            ModbusTCP.MBTCP_R_Registers(0, 1, 10, 3, regs, 4);
            Console.WriteLine("TCP coils 10-11 after {{1,0}}, 11=1: {0},{1}", coils[0], coils[1]);
            Console.WriteLine("TCP registers 10-12 after {{7,8}}, 9: {0}", string.Join(",", regs));
            ModbusTCP.MBTCPClose(0);
        }
    }
}
