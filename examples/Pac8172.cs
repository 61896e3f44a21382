using System;

namespace Examples
{
    // I-8172 in slot 1, port 1: write outputs, read them back as inputs, node status, reset.
    static class Pac8172
    {
        public static void Run()
        {
            pac8172Net.pac8172Net.WriteDO(1, 1, 0x18, 0x0005);
            Console.WriteLine("DI after DO 0x0005: 0x{0:X4}", pac8172Net.pac8172Net.ReadDI(1, 1, 0x18));
            Console.WriteLine("node status: {0}", pac8172Net.pac8172Net.ReadNodeStatus(1, 1));
            pac8172Net.pac8172Net.ResetDO(1, 1);
            Console.WriteLine("DI after reset: 0x{0:X4}", pac8172Net.pac8172Net.ReadDI(1, 1, 0x18));
        }
    }
}
