// Stand-in for the device's microphone (UnityEngine.Microphone): it gives a silent clip of the
// asked length and rate.
namespace UnityEngine
{
    public static class Microphone
    {
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            Engine.Print("microphone on");
            return new AudioClip("Microphone", lengthSec * frequency, 1, frequency);
        }

        public static void End(string deviceName)
        {
            Engine.Print("microphone off");
        }
    }
}
