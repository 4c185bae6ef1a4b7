// Stand-in for the Windows speech engine and audio device. The System.Speech package speaks
// on Windows only; elsewhere this takes its place, and "speaks" by writing each line to
// standard error, led by the voice last selected, so what the program says can be read.
namespace System.Speech.Synthesis
{
    public enum VoiceGender
    {
        Male,
        Female
    }

    public class SpeechSynthesizer : IDisposable
    {
        private VoiceGender voice;

        public int Volume { get; set; }

        public int Rate { get; set; }

        // Standard error is the only output this stand-in has.
        public void SetOutputToDefaultAudioDevice()
        {
        }

        public void SelectVoiceByHints(VoiceGender gender)
        {
            voice = gender;
        }

        // Speak is synchronous and nothing runs in the background, so there is nothing to hold.
        public void Pause()
        {
        }

        public void Resume()
        {
        }

        public void Speak(string textToSpeak)
        {
            Console.Error.WriteLine($"[{voice}] {textToSpeak}");
        }

        // Standard error is not this stand-in's to close, so nothing is released.
        public void Dispose()
        {
        }
    }
}
