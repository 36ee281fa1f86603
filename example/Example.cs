// Plays the native program that loads the module: it hands the preferred voice names to initTextToSpeech,
// then speaks each line of standard input, "WHO: TEXT", in the default male or female voice or a named one.
using System;
using System.Runtime.InteropServices;

unsafe class Example
{
    /// <summary>
    /// The copy lives in unmanaged memory and is released only by Marshal.FreeHGlobal.
    /// </summary>
    static sbyte* cString(string text)
    {
        return (sbyte*)Marshal.StringToHGlobalAnsi(text);
    }

    static sbyte** cStrings(string[] texts)
    {
        sbyte** strings = (sbyte**)Marshal.AllocHGlobal(texts.Length * sizeof(sbyte*));
        for (int index = 0; index < texts.Length; index++)
        {
            strings[index] = cString(texts[index]);
        }

        return strings;
    }

    static void Main(string[] args)
    {
        // An empty argument still splits into one empty name, so the count passed on is never
        // zero.
        string[] maleVoices = args[0].Split(',');
        string[] femaleVoices = args[1].Split(',');
        Module1.initTextToSpeech(cStrings(maleVoices), maleVoices.Length, cStrings(femaleVoices), femaleVoices.Length);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Only the first colon splits, so the text may hold more colons; lines without one are
            // skipped.
            int colon = line.IndexOf(':');
            if (colon < 0)
            {
                continue;
            }

            string who = line.Substring(0, colon);
            sbyte* text = cString(line.Substring(colon + 1).Trim());
            if (who == "male" || who == "female")
            {
                Module1.textToSpeech(text, who == "male", cString(""));
            }
            else if (!Module1.checkVoiceExists(cString(who)))
            {
                Console.WriteLine("No voice named " + who + " is installed.");
            }
            else
            {
                Module1.textToSpeech(text, true, cString(who));
            }
        }
    }
}
