// Stand-in for Windows' SAPI speech engine (the SpeechLib COM interop), which this machine
// lacks. There is no speech device here: Speak writes one line with the volume and the text
// to standard output.
using System;

namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFlagsAsync = 1
    }

    public interface SpVoice
    {
        int Volume { get; set; }
        int Speak(string Text, SpeechVoiceSpeakFlags Flags);
    }

    public class SpVoiceClass : SpVoice
    {
        public int Volume { get; set; } = 100;

        public int Speak(string Text, SpeechVoiceSpeakFlags Flags)
        {
            Console.WriteLine("SpeechLib stand-in: volume " + Volume + ": " + Text);
            return 0;
        }
    }
}
