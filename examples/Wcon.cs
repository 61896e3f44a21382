/*
 * Walks through the Win-Con wrapper classes under the alias W. It covers system information, one
 * EEPROM byte and I-8050 outputs read back as inputs. It also covers a slot 2 analog output read
 * back both by the I-8024 and by an I-8017H, an I-8090 encoder count and an I-8091 stop test. Each
 * hardware step writes first and then reads and prints, so its output pairs a set value with what
 * came back.
 */
using System;
using W = Brivanor.Wcon;

namespace Examples
{
    // The Win-Con library: system information, EEPROM, an I-8050 in slot 1, an I-8024 in slot 2
    // read back through an I-8017H, an I-8090 encoder and an I-8091 motion card.
    static class Wcon
    {
        public static void Run()
        {
            // The strings come back through ref and can carry trailing NUL characters, which
            // TrimEnd removes before printing.
            string name = "", os = "", sdk = "";
            ulong sn;
            W.System.GetNameOfModule(1, ref name);
            W.System.GetOSversion(ref os);
            W.System.GetSDKversion(ref sdk);
            W.System.GetSystemSerialNumber(out sn);
            Console.WriteLine("module in slot 1: {0}, OS: {1}, SDK: {2}, serial number: {3}",
                name.TrimEnd('\0'), os.TrimEnd('\0'), sdk.TrimEnd('\0'), sn);

            W.EEPROM.WriteEEP(1, 16, 0x5A);
            Console.WriteLine("EEPROM block 1 offset 16: 0x{0:X2}", W.EEPROM.ReadEEP(1, 16));

            W.I8050.DIO_DO_16(1, 0x00A5);
            Console.WriteLine("I-8050 DI after DO 0x00A5: 0x{0:X4}", W.I8050.DI_16(1));

            W.I8024.Initial(2);
            W.I8024.VoltageOut(2, 0, 2.5f);
            Console.WriteLine("I-8024 ch0 after 2.5 V: {0:F4} V", W.I8024.VoltageOutReadBack(2, 0));
            W.I8017H.Initial(2);
            W.I8017H.Set_Channel_Gain_Mode(2, 0, 1, 0);
            Console.WriteLine("I-8017H ch0 (gain 1): {0:F4} V", W.I8017H.Get_AD_FValue(1));

            W.I8090.REGISTRATION(0, 3);
            W.I8090.INIT_CARD(0, 0, 0, 0);
            Console.WriteLine("I-8090 X count: {0}", W.I8090.GET_ENCODER32(0, 0));

            W.I8091.REGISTRATION(0, 4);
            W.I8091.CSP_MOVE(0, 0, 1, 100);
            // IS_X_STOP is read once right after CSP_MOVE and again after STOP_X, so the two lines
            // compare the axis while moving and after the stop.
            Console.WriteLine("I-8091 X stopped while moving: {0}", W.I8091.IS_X_STOP(0));
            W.I8091.STOP_X(0);
            Console.WriteLine("I-8091 X stopped after STOP_X: {0}", W.I8091.IS_X_STOP(0));
        }
    }
}
