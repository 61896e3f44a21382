/*
 * These tests write a value through one library call and check that a read call returns it.
 * I-8017H inputs read the I-8024 outputs of slot 4. I-8024 outputs read back as units and as
 * codes, and I-8172 inputs follow the outputs. ViewPAC buzzer settings come back through ref
 * parameters. On the XW board the tests cover GPIO levels, the EEPROM write protection and its
 * byte and block access, and the board's digital and analog I/O.
 */
using System.Text;
using pac8017HNet;
using pac8024Net;
using XWBoardNet;
using Xunit;

// The slot I/O modules (I-8017H reading the I-8024 outputs of its slot, I-8024, I-8172), the
// ViewPAC panel and the XW board, through their libraries' public classes.
public class IoModuleTests
{
    [Fact]
    public void Pac8017HReadsTheSelectedChannelScaledToVoltsAndMilliamps()
    {
        // Init on slot 4 must return 0 before the channel selections below; the I-8024 outputs
        // written next are what the I-8017H reads.
        Assert.Equal(0, pac8017H.Init(4));
        pac8024Net.pac8024Net.VoltageOut(4, 2, 5f);
        pac8024Net.pac8024Net.CurrentOut(4, 3, 10f);
        // Selecting channel 2 makes the next reading come from the 5 V output, matched to two
        // decimal places.
        pac8017H.SetChannelGainMode(4, 2, 1, 0);
        Assert.Equal(5f, pac8017H.pac8017H_GetValue(1), 2);
        // Selecting channel 3 switches the reading to the 10 mA output on that channel.
        pac8017H.SetChannelGainMode(4, 3, 4, 0);
        Assert.Equal(10f, pac8017H.pac8017H_GetCurrentValue(), 2);
    }

    [Fact]
    public void Pac8024OutputsReadBackInUnitsAndCodes()
    {
        pac8024Net.pac8024Net.VoltageOut(5, 0, -2.5f);
        pac8024Net.pac8024Net.CurrentOut(5, 1, 20f);
        // The raw codes are integers: -2.5 V reads back as 6143 and 20 mA as 16383. The same
        // outputs read back in units match the written values to two or three decimals.
        Assert.Equal(6143, pac8024Net.pac8024Net.VoltageHexOutReadBack(5, 0));
        Assert.Equal(-2.5f, pac8024Net.pac8024Net.VoltageOutReadBack(5, 0), 2);
        Assert.Equal(16383, pac8024Net.pac8024Net.CurrentHexOutReadBack(5, 1));
        Assert.Equal(20f, pac8024Net.pac8024Net.CurrentOutReadBack(5, 1), 3);
    }

    [Fact]
    public void Pac8172InputsReadTheOutputsUntilReset()
    {
        // The 16-bit word written to the outputs comes straight back on the inputs, and the node
        // status reads 0.
        pac8172Net.pac8172Net.WriteDO(2, 3, 0x18, 0xA5A5);
        Assert.Equal(0xA5A5, pac8172Net.pac8172Net.ReadDI(2, 3, 0x18));
        Assert.Equal(0, pac8172Net.pac8172Net.ReadNodeStatus(2, 3));
        // After ResetDO the inputs read 0, so the reset clears the outputs the inputs follow.
        pac8172Net.pac8172Net.ResetDO(2, 3);
        Assert.Equal(0, pac8172Net.pac8172Net.ReadDI(2, 3, 0x18));
    }

    [Fact]
    public void ViewPacBuzzerSettingsReadBackAndTheVersionIsText()
    {
        int freq = 0, duty = 0;
        // Both settings come back through the ref parameters, which start at 0 so a missing write
        // would show.
        ViewPacNet.ViewPac.pac_SetBuzzerFreqDuty(3000, 25);
        ViewPacNet.ViewPac.pac_GetBuzzerFreqDuty(ref freq, ref duty);
        Assert.Equal(new[] { 3000, 25 }, new[] { freq, duty });
        Assert.StartsWith("1.0.0 (stand-in)", ViewPacNet.ViewPac.pac_GetVIEWSDKVersion());
    }

    [Fact]
    public void XWBoardGpioLevelFollowsItsWrites()
    {
        XWBoard.setGPIOOutput(3, 1);
        Assert.Equal(1, XWBoard.Get_GPIO_Pin_Status(3));
        // Set_GPIO_Pin_Status changes the level that setGPIOOutput set, and the status read
        // follows each write.
        XWBoard.Set_GPIO_Pin_Status(3, 0);
        Assert.Equal(0, XWBoard.Get_GPIO_Pin_Status(3));
    }

    [Fact]
    public void XWBoardEepromRefusesWritesWhileProtectedAndReadsBackBytesAndBlocks()
    {
        // While protected, a write returns -1 and the byte stays 0; writes work again only after
        // XEE_WriteEnable.
        XWBoard.XEE_WriteProtect();
        Assert.Equal(-1, XWBoard.XEE_RandomWrite(1, 10, 0x5A));
        Assert.Equal(0, XWBoard.XEE_RandomRead(1, 10));
        XWBoard.XEE_WriteEnable();
        Assert.Equal(0, XWBoard.XEE_RandomWrite(1, 10, 0x5A));
        // The zero byte in the middle shows that the block write and block read keep every byte,
        // including zeros.
        byte[] data = { (byte)'O', 0, (byte)'K' }, back = new byte[3];
        Assert.Equal(0, XWBoard.XEE_MultiWrite(1, 11, 3, data));
        // Reads still work after protection is turned back on.
        XWBoard.XEE_WriteProtect();
        Assert.Equal(0x5A, XWBoard.XEE_RandomRead(1, 10));
        // ReadNext returns the byte after the last address read, which is address 11, the first
        // byte of the block.
        Assert.Equal('O', XWBoard.XEE_ReadNext(1));
        Assert.Equal(0, XWBoard.XEE_MultiRead(1, 11, 3, back));
        Assert.Equal(data, back);
    }

    [Fact]
    public void XWBoardInputsReadTheOutputsCountRisingEdgesAndAnalogInputsReadTheOutputs()
    {
        uint di = 0, count = 0;
        Assert.True(XWBoard.XWB_WriteDO(8, 0x0F));
        Assert.True(XWBoard.XWB_ReadDI(8, ref di));
        Assert.Equal(0x0Fu, di);
        // The counter of channel 1 is cleared while bit 1 is already high from 0x0F. Bit 1 then
        // falls, rises, falls and rises, which counts two rising edges.
        XWBoard.XWB_ClearDICNT(8, 1);
        XWBoard.XWB_WriteDOBit(8, 1, 0);
        XWBoard.XWB_WriteDOBit(8, 1, 1);
        XWBoard.XWB_WriteDO(8, 0x00);
        XWBoard.XWB_WriteDO(8, 0x02);
        Assert.True(XWBoard.XWB_ReadDICNT(8, 1, ref count));
        Assert.Equal(2u, count);
        float ai = 0;
        float[] all = new float[8];
        // The value written to output channel 2 is read back by ReadAI on channel 2 and in element
        // 2 of ReadAIAll.
        Assert.True(XWBoard.XWB_WriteAO(4, 2, 3.3f));
        Assert.True(XWBoard.XWB_ReadAI(4, 2, ref ai));
        Assert.True(XWBoard.XWB_ReadAIAll(all));
        Assert.Equal(new[] { 3.3f, 3.3f }, new[] { ai, all[2] });
    }
}
