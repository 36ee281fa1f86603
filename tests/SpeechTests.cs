/*
 * Exercises Module1 against the stub's four voices, passing strings as unmanaged ANSI copies as
 * the native caller does, and checks the defaults it leaves in Globals. Those defaults are static
 * and shared, so a test that relies on them calls initTextToSpeech first.
 */
using System;
using System.IO;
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

    [Fact]
    public void initTextToSpeechChoosesByNameElseByGender()
    {
        sbyte** maleVoices = stackalloc sbyte*[] { cString("Nobody"), cString("Adam") };
        sbyte** femaleVoices = stackalloc sbyte*[] { cString("Nobody") };
        // Unmatched names fall back by gender: the expected Dana is the last female voice in the
        // stub's order.
        Module1.initTextToSpeech(maleVoices, 2, femaleVoices, 1);
        Assert.Equal("Adam", Globals.defaultMaleVoice.VoiceInfo.Name);
        Assert.Equal("Dana", Globals.defaultFemaleVoice.VoiceInfo.Name);
    }

    [Fact]
    public void textToSpeechSpeaksInTheNamedOrDefaultVoice()
    {
        Module1.initTextToSpeech(null, 0, null, 0);
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Module1.textToSpeech(cString("one"), true, cString("Beth"));
        Module1.textToSpeech(cString("two"), true, cString(""));
        Module1.textToSpeech(cString("three"), false, null);
        Globals.defaultMaleVoice = null;
        // The expected output has no line for this call although Beth is named, so a cleared male
        // default stops speech.
        Module1.textToSpeech(cString("four"), true, cString("Beth"));
        Assert.Equal("Beth: one\nCarl: two\nDana: three\n", output.ToString().ReplaceLineEndings("\n"));
    }
}
