using System.Runtime.InteropServices;
using Xunit;

public unsafe class SpeechTests
{
    private static sbyte* cString(string text)
    {
        return (sbyte*)Marshal.StringToHGlobalAnsi(text);
    }

    [Fact]
    public void checkVoiceExistsMatchesWholeInstalledNames()
    {
        Assert.True(Module1.checkVoiceExists(cString("Beth")));
        Assert.False(Module1.checkVoiceExists(cString("Bet")));
        Assert.False(Module1.checkVoiceExists(cString("")));
    }
}
