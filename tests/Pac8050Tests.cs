/*
 * Writes outputs on slots 2 and 3, expects slot 2's inputs to echo its pattern, and checks slot
 * 2's config round-trips while slot 4's reads 0.
 */
using Xunit;

public class Pac8050Tests
{
    [Fact]
    public void WriteDOThenReadDIReadsThePatternBackAndConfigRoundTrips()
    {
        pac8050Net.pac8050Net.WriteDO(2, 0xA5C3);
        pac8050Net.pac8050Net.WriteDO(3, 0x0001);
        Assert.Equal(0xA5C3, pac8050Net.pac8050Net.ReadDI(2));
        pac8050Net.pac8050Net.SetConfig(2, 0x00FF);
        Assert.Equal(0x00FF, pac8050Net.pac8050Net.GetConfig(2));
        Assert.Equal(0, pac8050Net.pac8050Net.GetConfig(4));
    }
}
