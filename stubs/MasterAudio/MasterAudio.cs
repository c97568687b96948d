// Stand-in for the MasterAudio sound plug-in: it keeps the mixer's (sound effects) and the playlists'
// (music) mute state and prints it; playing a sound group prints, and says so when the mixer is muted.
using System;

namespace DarkTonic.MasterAudio
{
    public static class MasterAudio
    {
        static bool mixerMuted, playlistsMuted;

        public static bool MixerMuted
        {
            get { return mixerMuted; }
            set { mixerMuted = value; Console.WriteLine("MasterAudio: sound effects " + (value ? "muted" : "on")); }
        }

        public static bool PlaylistsMuted
        {
            get { return playlistsMuted; }
            set { playlistsMuted = value; Console.WriteLine("MasterAudio: music " + (value ? "muted" : "on")); }
        }

        public static void PlaySoundAndForget(string soundGroupName)
        {
            Console.WriteLine("MasterAudio: play " + soundGroupName + (mixerMuted ? " (muted, not heard)" : ""));
        }
    }
}
