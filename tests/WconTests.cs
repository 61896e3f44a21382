/*
 * Tests the Wcon wrappers against the native library by writing values through one call and
 * reading them back through another. The values covered are module and version strings, EEPROM
 * bytes, slot outputs read as inputs, I-8024 outputs read directly and through an I-8017H channel,
 * a native encoder count, and an axis stop flag.
 */
using System.Runtime.InteropServices;
using Xunit;
using W = Brivanor.Wcon;

// The Win-Con library (BrivanorSDK.dll) through the Wcon classes: system information, EEPROM,
// slot DIO, I-8024 outputs read back and through the I-8017H, the I-8090 encoder, the I-8091.
public class WconTests
{
    /// <summary>
    /// Imported straight from the DLL rather than through Wcon, so the encoder test can give an
    /// axis a known count.
    /// </summary>
    [DllImport("BrivanorSDK.dll")]
    static extern void stub_i8090_set_count(byte cardNo, byte axis, int count);

    [Fact]
    public void SystemInformationComesBackWholeBufferAppended()
    {
        string name = "", os = "", sdk = "";
        ulong sn;
        Assert.Equal(0, W.System.GetNameOfModule(3, ref name));
        W.System.GetOSversion(ref os);
        W.System.GetSDKversion(ref sdk);
        Assert.Equal(0, W.System.GetSystemSerialNumber(out sn));
        // The name keeps its trailing NUL, so the whole returned buffer is appended, not cut at
        // the terminator.
        Assert.Equal("stand-in3\0", name);
        // The OS string is padded with NULs to 40 characters, which is why the next checks trim
        // them.
        Assert.Equal(40, os.Length);
        Assert.Equal("OS 1.0 (stand-in)", os.TrimEnd('\0'));
        Assert.Equal("SDK 1.0 (stand-in)", sdk.TrimEnd('\0'));
        Assert.Equal(258UL, sn);
    }

    [Fact]
    public void EepromBytesReadBackPerBlockAndOffset()
    {
        W.EEPROM.WriteEEP(2, 200, 0xC3);
        // The same offset in another block must not overwrite block 2's byte.
        W.EEPROM.WriteEEP(3, 200, 0x11);
        Assert.Equal(0xC3, W.EEPROM.ReadEEP(2, 200));
    }

    [Fact]
    public void DigitalInputsReadTheOutputsOfTheSlotAtEachWidth()
    {
        W.I8041.DO_32(5, 0xA5C30F01);
        W.I8050.DIO_DO_16(6, 0xBEEF);
        W.I8060.DO_8(7, 0x81);
        Assert.Equal(0xA5C30F01, W.I8040.DI_32(5));
        Assert.Equal(0xBEEF, W.I8050.DI_16(6));
        Assert.Equal(0x81, W.I8058.DI_8(7));
    }

    [Fact]
    public void I8024VoltsAndMilliampsReadBackWithinOneStep()
    {
        W.I8024.Initial(1);
        W.I8024.VoltageOut(1, 0, -2.5f);
        W.I8024.CurrentOut(1, 1, 10f);
        Assert.Equal(6143, W.I8024.VoltageHexOutReadBack(1, 0));
        // The float read-backs are compared to two decimal places.
        Assert.Equal(-2.5f, W.I8024.VoltageOutReadBack(1, 0), 2);
        Assert.Equal(10f, W.I8024.CurrentOutReadBack(1, 1), 2);
    }

    [Fact]
    public void I8017HReadsTheI8024OutputOfTheSelectedChannel()
    {
        W.I8024.VoltageOut(2, 3, -2.5f);
        W.I8017H.Initial(2);
        W.I8017H.Set_Channel_Gain_Mode(2, 3, 1, 0);
        // Get_AD_FValue takes only the card, so it reads the channel selected just above.
        Assert.Equal(-2.5f, W.I8017H.Get_AD_FValue(1), 2);
    }

    [Fact]
    public void I8090CountReadsAs32BitsAndItsLow16Bits()
    {
        Assert.Equal(1, W.I8090.REGISTRATION(1, 3));
        stub_i8090_set_count(1, 1, 70000);
        Assert.Equal(70000, W.I8090.GET_ENCODER32(1, 1));
        // 70000 exceeds 16 bits, so the short read gives 70000 - 65536 = 4464.
        Assert.Equal(70000 & 0xFFFF, W.I8090.GET_ENCODER(1, 1));
    }

    [Fact]
    public void I8091ContinuousMoveRunsUntilStopped()
    {
        Assert.Equal(1, W.I8091.REGISTRATION(1, 4));
        W.I8091.HSP_PULSE_MOVE(1, 1, 500);
        // The pulse move already reports stopped here, whereas the continuous move stays running
        // until STOP_X.
        Assert.Equal(1, W.I8091.IS_X_STOP(1));
        W.I8091.CSP_MOVE(1, 0, 1, 200);
        Assert.Equal(0, W.I8091.IS_X_STOP(1));
        W.I8091.STOP_X(1);
        Assert.Equal(1, W.I8091.IS_X_STOP(1));
    }
}
