/*
 * These tests drive the DCON module classes of the 7000, 8000 (slot-addressed) and 87000 series.
 * Each test writes through an output or setup call and reads the value back, both through the
 * matching readback and through an input module at the same address, which receives what the
 * outputs drive. Module state persists for the whole run, so each test writes only to addresses
 * that no other test uses, from 0x10 to 0x1B. Every call gets the same port, CS and TO constants.
 */
using System.Text;
using DCONCE;
using Xunit;

// The stand-in keeps one module per port/address(/slot) for the whole run: each test uses its own
// addresses on port 1.
public class DconTests
{
    /// <summary>
    /// P is port 1 for every module test; the UART test instead uses port 6 directly.
    /// </summary>
    const byte P = 1, CS = 0;
    const ushort TO = 100;

    [Fact]
    public void I7000OutputsByteAndBitReadBackAndLoopToInputs()
    {
        // Worked bits: 0x05 is 0101; setting bit 1 gives 0111 (0x07) and clearing bit 0 gives 0110
        // (0x06), which is what the readback and the inputs both show.
        Dcon.i7044.DO_8(P, 0x10, 0x05, CS, TO);
        Dcon.i7044.DO_Bit(P, 0x10, 1, 1, CS, TO);
        Dcon.i7044.DO_Bit(P, 0x10, 0, 0, CS, TO);
        Dcon.i7044.DigitalOutReadBack(P, 0x10, CS, TO, out byte back);
        Dcon.i7044.DI_4(P, 0x10, CS, TO, out byte di);
        Assert.Equal(0x06, back);
        Assert.Equal(0x06, di);
    }

    [Fact]
    public void I8000OutputsByteAndBitReadBackAndLoopToInputsOfTheirSlot()
    {
        // In slot 3, 0x81 with bit 2 set is 0x85. The 0x40 written to slot 2 at the same address
        // leaves slot 3 unchanged.
        Dcon.i8055.DO_8(P, 0x11, 3, 0x81, CS, TO);
        Dcon.i8055.DO_Bit(P, 0x11, 3, 2, 1, CS, TO);
        Dcon.i8055.DO_8(P, 0x11, 2, 0x40, CS, TO);
        Dcon.i8055.DigitalOutReadBack(P, 0x11, 3, CS, TO, out byte back);
        Dcon.i8055.DI_8(P, 0x11, 3, CS, TO, out byte di);
        Assert.Equal(0x85, back);
        Assert.Equal(0x85, di);
    }

    [Fact]
    public void I87000OutputsByteAndBitReadBackAndLoopToInputs()
    {
        // 0x30 is 0011 0000; clearing bit 4 leaves 0x20 and setting bit 7 gives 1010 0000 (0xA0).
        Dcon.i87055.DO_8(P, 0x12, 0x30, CS, TO);
        Dcon.i87055.DO_Bit(P, 0x12, 4, 0, CS, TO);
        Dcon.i87055.DO_Bit(P, 0x12, 7, 1, CS, TO);
        Dcon.i87055.DigitalOutReadBack(P, 0x12, CS, TO, out byte back);
        Dcon.i87055.DI_8(P, 0x12, CS, TO, out byte di);
        Assert.Equal(0xA0, back);
        Assert.Equal(0xA0, di);
    }

    [Fact]
    public void CountersCountRisingOutputEdgesLatchesRecordEdgesAndBothClear()
    {
        // Starting from zero, this sequence produces these edges. 0x05 raises bits 0 and 2, 0x00
        // drops both, and 0x01 raises bit 0 again. That gives two rises on channel 0 and one on
        // channel 2.
        Dcon.i7044.DO_8(P, 0x13, 0x05, CS, TO);
        Dcon.i7044.DO_8(P, 0x13, 0x00, CS, TO);
        Dcon.i7044.DO_8(P, 0x13, 0x01, CS, TO);
        Dcon.i7044.DigitalInCounterRead(P, 0x13, 0, CS, TO, out ushort c0);
        Dcon.i7044.DigitalInCounterRead(P, 0x13, 2, CS, TO, out ushort c2);
        // Argument 1 reads the mask of bits that have risen and 0 the mask of bits that have
        // fallen; both are bits 0 and 2, which is 0x05.
        Dcon.i7044.DigitalInLatch(P, 0x13, 1, CS, TO, out byte rise);
        Dcon.i7044.DigitalInLatch(P, 0x13, 0, CS, TO, out byte fall);
        Assert.Equal(new[] { 2, 1, 0x05, 0x05 }, new int[] { c0, c2, rise, fall });
        // Clearing the counter of channel 0 and the latches brings both readings back to 0.
        Dcon.i7044.ClearDigitalInCounter(P, 0x13, 0, CS, TO);
        Dcon.i7044.ClearDigitalInLatch(P, 0x13, CS, TO);
        Dcon.i7044.DigitalInCounterRead(P, 0x13, 0, CS, TO, out c0);
        Dcon.i7044.DigitalInLatch(P, 0x13, 1, CS, TO, out rise);
        Assert.Equal(new[] { 0, 0 }, new int[] { c0, rise });
    }

    [Fact]
    public void I7000AnalogOutputReadsBackAndAsAnalogInputValueHexAndAll()
    {
        // Channel 1 is written as a float and channel 0 as a raw code; the i7017 at the same
        // address reads each one in the same form.
        Dcon.i7022.AnalogOut(P, 0x14, 1, 4.5f, CS, TO);
        Dcon.i7022.AnalogOutHex(P, 0x14, 0, 0x0123, CS, TO);
        Dcon.i7022.AnalogOutReadBack(P, 0x14, 1, CS, TO, out float back);
        Dcon.i7022.AnalogOutReadBackHex(P, 0x14, 0, CS, TO, out ushort backHex);
        Dcon.i7017.AnalogIn(P, 0x14, 1, CS, TO, out float ai);
        Dcon.i7017.AnalogInHex(P, 0x14, 0, CS, TO, out ushort aiHex);
        float[] all = new float[8];
        ushort[] allHex = new ushort[8];
        // There are two AnalogIn_All overloads: the float one takes an extra 0 before the array,
        // and the ushort one fills raw codes.
        Dcon.i7017.AnalogIn_All(P, 0x14, CS, TO, 0, all);
        Dcon.i7017.AnalogIn_All(P, 0x14, CS, TO, allHex);
        Assert.Equal(new[] { 4.5f, 4.5f, 4.5f }, new[] { back, ai, all[1] });
        Assert.Equal(new ushort[] { 0x0123, 0x0123, 0x0123 }, new[] { backHex, aiHex, allHex[0] });
    }

    [Fact]
    public void I8000AnalogOutputReadsBackAndAsAnalogInputOfItsSlot()
    {
        // Only the slot 4 output is read; the write of 9 to slot 5 on the same address and channel
        // must not leak into it.
        Dcon.i8024.AnalogOut(P, 0x15, 4, 2, -3f, CS, TO);
        Dcon.i8024.AnalogOut(P, 0x15, 5, 2, 9f, CS, TO);
        Dcon.i8024.AnalogOutReadBack(P, 0x15, 4, 2, CS, TO, out float back);
        Dcon.i8017.AnalogIn(P, 0x15, 4, 2, CS, TO, out float ai);
        Dcon.i8017.AnalogInHex(P, 0x15, 4, 2, CS, TO, out ushort aiHex);
        float[] all = new float[8];
        Dcon.i8017.AnalogIn_All(P, 0x15, 4, CS, TO, all);
        Assert.Equal(new[] { -3f, -3f, -3f }, new[] { back, ai, all[2] });
        // Converting -3 to ushort wraps to 65533 (0xFFFD), the 16-bit two's complement of the
        // signed value.
        Assert.Equal(unchecked((ushort)-3), aiHex);
    }

    [Fact]
    public void I87000AnalogOutputReadsBackAndAsAnalogInputAndStartUpValueKeepsTheOutput()
    {
        Dcon.i87024.AnalogOut(P, 0x16, 3, 2f, CS, TO);
        // This stores the output as it is now (2), so the later write of 7 changes the output but
        // not the stored start-up value.
        Dcon.i87024.SetStartUpValue(P, 0x16, 3, CS, TO);
        Dcon.i87024.AnalogOut(P, 0x16, 3, 7f, CS, TO);
        Dcon.i87024.AnalogOutReadBack(P, 0x16, 3, CS, TO, out float back);
        Dcon.i87024.ReadStartUpValue(P, 0x16, 3, CS, TO, out float startUp);
        Dcon.i87017.AnalogIn(P, 0x16, 3, CS, TO, out float ai);
        Dcon.i87017.AnalogInHex(P, 0x16, 3, CS, TO, out ushort aiHex);
        float[] all = new float[8];
        Dcon.i87017.AnalogIn_All(P, 0x16, CS, TO, 0, all);
        Assert.Equal(new[] { 7f, 2f, 7f, 7f }, new[] { back, startUp, ai, all[3] });
        // Here the raw reading of 7 V comes back as the plain integer 7.
        Assert.Equal(7, aiHex);
    }

    [Fact]
    public void SafeAndPowerOnValuesRoundTrip()
    {
        // Safe and power-on values are stored separately and do not overwrite each other: DO
        // values at 0x17, and channel 2 AO values at 0x18.
        Dcon.i7044.SetSafeValueForDo(P, 0x17, 0x0A, CS, TO);
        Dcon.i7044.SetPowerOnValueForDo(P, 0x17, 0x03, CS, TO);
        Dcon.i7024.SetSafeValueForAo(P, 0x18, 2, 1.25f, CS, TO);
        Dcon.i7024.SetPowerOnValueForAo(P, 0x18, 2, -2.5f, CS, TO);
        Dcon.i7044.ReadSafeValueForDo(P, 0x17, CS, TO, out byte safe);
        Dcon.i7044.ReadPowerOnValueForDo(P, 0x17, CS, TO, out byte powerOn);
        Dcon.i7024.ReadSafeValueForAo(P, 0x18, 2, CS, TO, out float aoSafe);
        Dcon.i7024.ReadPowerOnValueForAo(P, 0x18, 2, CS, TO, out float aoPowerOn);
        Assert.Equal(new[] { 0x0A, 0x03 }, new int[] { safe, powerOn });
        Assert.Equal(new[] { 1.25f, -2.5f }, new[] { aoSafe, aoPowerOn });
    }

    [Fact]
    public void AlarmLimitsRoundTripPerLowHigh()
    {
        // The third argument picks the limit: 1 is read back as high and 0 as low. The i8017 call
        // adds slot 5 and channel 3 before it.
        Dcon.i7016.SetAlarmLimitValue(P, 0x19, 1, 8.5f, CS, TO);
        Dcon.i7016.SetAlarmLimitValue(P, 0x19, 0, -1.5f, CS, TO);
        Dcon.i8017.SetAlarmLimitValue(P, 0x19, 5, 3, 1, 6f, CS, TO);
        Dcon.i7016.ReadAlarmLimitValue(P, 0x19, 1, CS, TO, out float high);
        Dcon.i7016.ReadAlarmLimitValue(P, 0x19, 0, CS, TO, out float low);
        Dcon.i8017.ReadAlarmLimitValue(P, 0x19, 5, 3, 1, CS, TO, out float slotHigh);
        Assert.Equal(new[] { 8.5f, -1.5f, 6f }, new[] { high, low, slotHigh });
    }

    [Fact]
    public void I7080PresetThenClearGivesThePreset()
    {
        Dcon.i7080.DO_2(P, 0x1A, 0x01, CS, TO);
        Dcon.i7080.PresetCounterValue(P, 0x1A, 0, 100000, CS, TO);
        // Clearing after a preset returns the counter to the preset, so the count and the preset
        // both read 100000. That value does not fit a ushort, hence the uint outputs.
        Dcon.i7080.ClearCounter(P, 0x1A, 0, CS, TO);
        Dcon.i7080.CounterIn(P, 0x1A, 0, CS, TO, out uint count);
        Dcon.i7080.ReadPresetCounterValue(P, 0x1A, 0, CS, TO, out uint preset);
        Assert.Equal(new uint[] { 100000, 100000 }, new[] { count, preset });
    }

    [Fact]
    public void I8024ReadConfigurationStatusAnswersForTheSlotAsked()
    {
        // Address 0x1B gets modules in slots 0 and 3; asking for slot 3 must return the 0x8024
        // status, not the status of the module in slot 0.
        Dcon.i8055.DO_8(P, 0x1B, 0, 0x01, CS, TO);
        Dcon.i8024.AnalogOut(P, 0x1B, 3, 0, 1f, CS, TO);
        uint[] status = new uint[2];
        Dcon.i8024.ReadConfigurationStatus(P, 0x1B, 3, 0, CS, TO, status);
        Assert.Equal(0x8024u, status[0]);
    }

    [Fact]
    public void UartCommandSentOnAnOpenPortComesBackWithItsChecksum()
    {
        byte[] reply = new byte[32];
        ushort t = 1;
        // Sending on port 6 before Open_Com fails, so the call returns non-zero; the command bytes
        // end with a zero byte.
        Assert.NotEqual(0, Dcon.UART.Send_Cmd(6, Encoding.ASCII.GetBytes("$01M\0"), 1));
        Assert.Equal(0, Dcon.UART.Open_Com(6, 9600, 8, 0, 1));
        Assert.Equal(0, Dcon.UART.Send_Receive_Cmd(6, Encoding.ASCII.GetBytes("$01M\0"), reply, 100, 1, ref t));
        // The reply echoes the command plus two hex digits. They are the low byte of the sum of
        // its ASCII codes: 0x24+0x30+0x31+0x4D = 0xD2.
        Assert.Equal("$01MD2", Encoding.ASCII.GetString(reply, 0, 6));
        // The byte after those two hex digits is zero, which ends the reply.
        Assert.Equal(0, reply[6]);
        Assert.True(Dcon.UART.Close_Com(6));
    }
}
