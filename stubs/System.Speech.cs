// Stands in for the Windows speech engine behind System.Speech.Synthesis, whose package throws
// PlatformNotSupportedException off Windows: four fixed voices, speaking "<voice>: <text>" to standard output.
namespace System.Speech.Synthesis
{
    public enum VoiceGender
    {
        Male,
        Female
    }

    public class VoiceInfo
    {
        public string Name { get; internal set; }
        public VoiceGender Gender { get; internal set; }
    }

    public class InstalledVoice
    {
        public VoiceInfo VoiceInfo { get; }

        internal InstalledVoice(string name, VoiceGender gender)
        {
            VoiceInfo = new VoiceInfo { Name = name, Gender = gender };
        }
    }

    public class SpeechSynthesizer
    {
        private static readonly InstalledVoice[] voices =
        {
            new InstalledVoice("Adam", VoiceGender.Male),
            new InstalledVoice("Beth", VoiceGender.Female),
            new InstalledVoice("Carl", VoiceGender.Male),
            new InstalledVoice("Dana", VoiceGender.Female)
        };

        private string selectedVoice;

        /// <summary>
        /// Returns the one static array; the real class returns a ReadOnlyCollection.
        /// </summary>
        public InstalledVoice[] GetInstalledVoices()
        {
            return voices;
        }

        public void SelectVoice(string name)
        {
            if (!Array.Exists(voices, voice => voice.VoiceInfo.Name == name))
            {
                throw new ArgumentException("No installed voice is named " + name + ".", nameof(name));
            }

            selectedVoice = name;
        }

        /// <summary>
        /// Before SelectVoice the prefix is empty; the real class speaks in its default voice.
        /// </summary>
        public void SpeakAsync(string textToSpeak)
        {
            Console.WriteLine(selectedVoice + ": " + textToSpeak);
        }
    }
}
