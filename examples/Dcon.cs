/*
 * Runs one module of each family through the DCONCE.Dcon classes and prints one line per module.
 * Outputs are written before the reads that show them, and every call gets the same three
 * constants.
 */
using System;
using DCONCE;

namespace Examples
{
    // One module of each family on COM1: an I-7044 at address 1, an I-8055 in slot 2 and an
    // I-8024 in slot 3 of the I-8000 unit at address 2, an I-87024 and an I-87017 at address 3.
    static class Dcon
    {
        /// <summary>
        /// Passed unchanged to every call below, so changing one value affects all modules.
        /// </summary>
        const byte P = 1, CS = 0;
        const ushort TO = 100;

        public static void Run()
        {
            // 0x05 turns on bits 0 and 2, and setting bit 1 next makes the pattern 0x07.
            DCONCE.Dcon.i7044.DO_8(P, 1, 0x05, CS, TO);
            DCONCE.Dcon.i7044.DO_Bit(P, 1, 1, 1, CS, TO);
            DCONCE.Dcon.i7044.DigitalOutReadBack(P, 1, CS, TO, out byte back);
            DCONCE.Dcon.i7044.DI_4(P, 1, CS, TO, out byte di);
            DCONCE.Dcon.i7044.DigitalInCounterRead(P, 1, 1, CS, TO, out ushort count);
            DCONCE.Dcon.i7044.DigitalInLatch(P, 1, 1, CS, TO, out byte latch);
            Console.WriteLine("i7044: DO 0x05 + bit 1 -> read-back 0x{0:X2}, DI 0x{1:X2}, counter 1 = {2}, rising latch 0x{3:X2}", back, di, count, latch);

            // Address 2, slot 2: 0x81 turns on bits 0 and 7, and adding bit 3 gives 0x89.
            DCONCE.Dcon.i8055.DO_8(P, 2, 2, 0x81, CS, TO);
            DCONCE.Dcon.i8055.DO_Bit(P, 2, 2, 3, 1, CS, TO);
            DCONCE.Dcon.i8055.DigitalOutReadBack(P, 2, 2, CS, TO, out back);
            DCONCE.Dcon.i8055.DI_8(P, 2, 2, CS, TO, out di);
            Console.WriteLine("i8055 slot 2: DO 0x81 + bit 3 -> read-back 0x{0:X2}, DI 0x{1:X2}", back, di);

            DCONCE.Dcon.i8024.AnalogOut(P, 2, 3, 0, 2.5f, CS, TO);
            DCONCE.Dcon.i8024.AnalogOutReadBack(P, 2, 3, 0, CS, TO, out float ao);
            // The input is read through the i8017 class, at the same address and slot as the
            // output.
            DCONCE.Dcon.i8017.AnalogIn(P, 2, 3, 0, CS, TO, out float ai);
            Console.WriteLine("i8024 slot 3: AO ch0 2.5 -> read-back {0}, AI {1}", ao, ai);

            DCONCE.Dcon.i87024.AnalogOut(P, 3, 1, 6f, CS, TO);
            DCONCE.Dcon.i87024.AnalogOutReadBack(P, 3, 1, CS, TO, out ao);
            DCONCE.Dcon.i87017.AnalogIn(P, 3, 1, CS, TO, out ai);
            // Reads channel 1 a second time as a raw count, beside the float value above.
            DCONCE.Dcon.i87017.AnalogInHex(P, 3, 1, CS, TO, out ushort hex);
            Console.WriteLine("i87024/i87017: AO ch1 6 -> read-back {0}, AI {1}, AI hex 0x{2:X4}", ao, ai, hex);
        }
    }
}
