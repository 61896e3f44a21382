using System;
using pac8024Net;

namespace Examples
{
    // I-8024 in slot 1: voltage and current out, read back in V/mA and as codes.
    static class Pac8024
    {
        public static void Run()
        {
            pac8024Net.pac8024Net.Initial(1);
            pac8024Net.pac8024Net.VoltageOut(1, 0, 5f);
            Console.WriteLine("ch0 after 5 V: {0:0.000} V (code {1})", pac8024Net.pac8024Net.VoltageOutReadBack(1, 0),
                pac8024Net.pac8024Net.VoltageHexOutReadBack(1, 0));
            pac8024Net.pac8024Net.CurrentOut(1, 1, 12f);
            Console.WriteLine("ch1 after 12 mA: {0:0.000} mA (code {1})", pac8024Net.pac8024Net.CurrentOutReadBack(1, 1),
                pac8024Net.pac8024Net.CurrentHexOutReadBack(1, 1));
        }
    }
}
