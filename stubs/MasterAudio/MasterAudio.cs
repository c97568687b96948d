// Stand-in for the MasterAudio sound plug-in: playing a sound group and muting only print.
using System;

namespace DarkTonic.MasterAudio
{
    public static class MasterAudio
    {
        public static void PlaySoundAndForget(string soundGroupName) { Console.WriteLine("MasterAudio: play " + soundGroupName); }

        public static void MuteEverything() { Console.WriteLine("MasterAudio: mute"); }

        public static void UnmuteEverything() { Console.WriteLine("MasterAudio: unmute"); }
    }
}
