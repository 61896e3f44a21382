/*
 * These tests cover the RTU, TCP and ASCII Modbus bindings, where every call returns 0 on success.
 * Each link is opened with its own number (2, 3, 4), and every later call passes that number. The
 * tests write coils and registers at a small range of addresses, read them back into arrays the
 * caller allocates, and then close the link.
 */
using Brivanor;
using Xunit;

// Per kind: a link opens, single and multiple coil and register writes read back, and a read on
// the closed link fails.
public class ModbusTests
{
    [Fact]
    public void RtuWritesReadBackAndAClosedLinkFails()
    {
        byte[] coils = new byte[3];
        short[] regs = new short[3];
        Assert.Equal(0, ModbusRTU.MBRTUInit(2, 9600, 0, 8, 1, 1000));
        Assert.Equal(0, ModbusRTU.MBRTU_W_Coil(2, 1, 100, 1));
        // Coil 100 set to 1, then 101 to 0 and 102 to 1, gives the pattern 1, 0, 1.
        Assert.Equal(0, ModbusRTU.MBRTU_W_Multi_Coils(2, 1, 101, 2, new byte[] { 0, 1 }));
        Assert.Equal(0, ModbusRTU.MBRTU_R_Coils(2, 1, 100, 3, coils, 1));
        Assert.Equal(new byte[] { 1, 0, 1 }, coils);
        Assert.Equal(0, ModbusRTU.MBRTU_W_Register(2, 1, 100, -7));
        // Registers are signed 16-bit: -7 and the short maximum 32767 come back unchanged.
        Assert.Equal(0, ModbusRTU.MBRTU_W_Multi_Registers(2, 1, 101, 2, new short[] { 300, 32767 }));
        Assert.Equal(0, ModbusRTU.MBRTU_R_Registers(2, 1, 100, 3, regs, 3));
        Assert.Equal(new short[] { -7, 300, 32767 }, regs);
        ModbusRTU.MBRTUClose(2);
        Assert.Equal(-1, ModbusRTU.MBRTU_R_Registers(2, 1, 100, 3, regs, 3));
    }

    [Fact]
    public void TcpWritesReadBackAndAClosedLinkFails()
    {
        byte[] coils = new byte[3];
        short[] regs = new short[3];
        Assert.Equal(0, ModbusTCP.MBTCPInit(3, new byte[] { 127, 0, 0, 1 }, 502, 1000));
        Assert.Equal(0, ModbusTCP.MBTCP_W_Multi_Coils(3, 2, 0, 3, new byte[] { 1, 1, 0 }));
        // This single write to coil 1 overrides the 1 that the block write put there, so the read
        // returns 1, 0, 0.
        Assert.Equal(0, ModbusTCP.MBTCP_W_Coil(3, 2, 1, 0));
        Assert.Equal(0, ModbusTCP.MBTCP_R_Coils(3, 2, 0, 3, coils, 2));
        Assert.Equal(new byte[] { 1, 0, 0 }, coils);
        Assert.Equal(0, ModbusTCP.MBTCP_W_Multi_Registers(3, 2, 0, 3, new short[] { 1, 2, 3 }));
        // Register 2 is overwritten from 3 to 42 while registers 0 and 1 keep their values.
        Assert.Equal(0, ModbusTCP.MBTCP_W_Register(3, 2, 2, 42));
        Assert.Equal(0, ModbusTCP.MBTCP_R_Registers(3, 2, 0, 3, regs, 4));
        Assert.Equal(new short[] { 1, 2, 42 }, regs);
        ModbusTCP.MBTCPClose(3);
        Assert.Equal(-1, ModbusTCP.MBTCP_R_Coils(3, 2, 0, 3, coils, 2));
    }

    [Fact]
    public void AsciiWritesReadBackAndAClosedLinkFails()
    {
        byte[] coils = new byte[2];
        short[] regs = new short[2];
        // The ASCII link is opened at 19200 baud, unlike the 9600 used for RTU.
        Assert.Equal(0, ModbusASC.MBASCInit(4, 19200, 2, 7, 1, 1000));
        Assert.Equal(0, ModbusASC.MBASC_W_Coil(4, 5, 7, 1));
        // A block write of count one at coil 8 sits next to the single write at coil 7, and both
        // read back as 1.
        Assert.Equal(0, ModbusASC.MBASC_W_Multi_Coils(4, 5, 8, 1, new byte[] { 1 }));
        Assert.Equal(0, ModbusASC.MBASC_R_Coils(4, 5, 7, 2, coils, 1));
        Assert.Equal(new byte[] { 1, 1 }, coils);
        Assert.Equal(0, ModbusASC.MBASC_W_Register(4, 5, 7, 11));
        // A negative value goes through the multi-register path as well.
        Assert.Equal(0, ModbusASC.MBASC_W_Multi_Registers(4, 5, 8, 1, new short[] { -1 }));
        Assert.Equal(0, ModbusASC.MBASC_R_Registers(4, 5, 7, 2, regs, 4));
        Assert.Equal(new short[] { 11, -1 }, regs);
        // After MBASCClose, a read on link 4 returns -1.
        ModbusASC.MBASCClose(4);
        Assert.Equal(-1, ModbusASC.MBASC_R_Coils(4, 5, 7, 2, coils, 1));
    }
}
