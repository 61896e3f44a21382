using System;
using pac8017HNet;

namespace Examples
{
    // I-8017H in slot 1, its inputs wired to the I-8024 outputs of the same slot: write an output,
    // select the channel and range, read it as a count and as V or mA.
    static class Pac8017H
    {
        public static void Run()
        {
            Console.WriteLine("init: {0}", pac8017H.Init(1));
            pac8017H.SetLED(1, 0x0001);
            pac8024Net.pac8024Net.VoltageOut(1, 0, 5f);
            pac8017H.SetChannelGainMode(1, 0, 0, 0);
            Console.WriteLine("ch0 +-10 V range after 5 V out: count {0}, {1:0.000} V", pac8017H.pac8017H_GetValue_Hex(), pac8017H.pac8017H_GetValue(0));
            pac8017H.SetChannelGainMode(1, 0, 1, 0);
            Console.WriteLine("ch0 +-5 V range: count {0}, {1:0.000} V", pac8017H.pac8017H_GetValue_Hex(), pac8017H.pac8017H_GetValue(1));
            pac8024Net.pac8024Net.CurrentOut(1, 1, 10f);
            pac8017H.SetChannelGainMode(1, 1, 4, 0);
            Console.WriteLine("ch1 20 mA range after 10 mA out: {0:0.000} mA", pac8017H.pac8017H_GetCurrentValue());
        }
    }
}
