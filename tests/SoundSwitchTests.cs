/*
 * Turns sound and music off, rebuilds the scene on the same prefs, starts an offline game and taps
 * a card. From the caught console it checks that no unmuted sound plays and that the last music
 * line reads muted. Both switches are then turned on, and a second tap must play cardDrop with
 * music on. The console stays caught for the whole test and is restored in finally.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Job: the sound and music switches, saved and applied.
public class SoundSwitchTests
{
    [Fact]
    public void SwitchesTurnedOffStayOffAfterARestartAndTurnBackOn()
    {
        var prefs = Path.Combine(Path.GetTempPath(), "soundtest-" + Path.GetRandomFileName());
        var console = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try
        {
            var scene = GameScene.Build(prefs);
            scene.Out = TextWriter.Null;
            scene.Run("wait 1");
            scene.Run("InputService.OnSoundButtonClickedActionInvoke false");
            scene.Run("InputService.OnMusicButtonClickedActionInvoke false");
            scene.Run("wait 1");

            // A new start of the app begins with a fresh sound plug-in.
            DarkTonic.MasterAudio.MasterAudio.MixerMuted = DarkTonic.MasterAudio.MasterAudio.PlaylistsMuted = false;
            scene = GameScene.Build(prefs);
            // Same seed as Play.Start, so the person has the first turn.
            UnityEngine.Random.InitState(4);
            scene.Out = TextWriter.Null;
            scene.Run("wait 1");
            scene.Run("InputService.OnOfflineMatchClickedActionInvoke");
            for (int f = 0; !Play.MyTurn() && f < 300; f++) scene.Step();
            // The table is read before the first tap so the second tap aims at a card that was
            // dealt to the table.
            var table = Play.Table;
            Assert.Empty(Tap(scene, log, Play.Hand[0]));
            Assert.Equal("MasterAudio: music muted", Music(log));

            scene.Run("InputService.OnSoundButtonClickedActionInvoke true");
            scene.Run("InputService.OnMusicButtonClickedActionInvoke true");
            // One frame applies the switches before the next tap.
            scene.Step();
            Assert.Contains("MasterAudio: play cardDrop", Tap(scene, log, table[0]));
            Assert.Equal("MasterAudio: music on", Music(log));
            Assert.Empty(PlayerLoop.Exceptions);
        }
        finally
        {
            Console.SetOut(console);
            File.Delete(prefs);
        }
    }

    // Taps a card and lets one frame run; returns the sounds heard (played unmuted) after the tap.
    static string[] Tap(GameScene scene, StringWriter log, GameEntity card)
    {
        // Marks where the log stood, so only lines written after the tap are returned.
        int from = log.ToString().Length;
        scene.Run("card " + Play.Name(card));
        scene.Step();
        return Lines(log.ToString().Substring(from)).Where(l => l.StartsWith("MasterAudio: play") && !l.Contains("muted")).ToArray();
    }

    /// <summary>
    /// The last music line gives the current music state.
    /// </summary>
    static string Music(StringWriter log) => Lines(log.ToString()).Last(l => l.StartsWith("MasterAudio: music"));

    /// <summary>
    /// Trim removes the carriage return a Windows newline leaves at each line's end.
    /// </summary>
    static string[] Lines(string text) => text.Split('\n').Select(l => l.Trim()).ToArray();
}
