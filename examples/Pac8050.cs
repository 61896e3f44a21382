using System;
using pac8050Net;

namespace Examples
{
    // I-8050 in slot 1: configure, write outputs, read the inputs back.
    static class Pac8050
    {
        public static void Run()
        {
            pac8050Net.pac8050Net.SetConfig(1, 0x00FF);
            Console.WriteLine("config: 0x{0:X4}", pac8050Net.pac8050Net.GetConfig(1));
            pac8050Net.pac8050Net.WriteDO(1, 0x0055);
            Console.WriteLine("DI after DO 0x0055: 0x{0:X4}", pac8050Net.pac8050Net.ReadDI(1));
        }
    }
}
