/*
 * Sets the four profile fields through input events, rebuilds the scene over the same prefs file
 * and checks that the views show them. It then signs in, searches and connects a room, catching
 * the console only around the connect, so the four profile messages sent then can be matched line
 * by line. The second test feeds the opponent's four profile messages straight to the listener,
 * with no room connected, and checks the opponent views.
 */
using System;
using System.IO;
using System.Text;
using UnityEngine;
using Xunit;

// Job: the profile (Instagram, Telegram, state, public flag) is set, saved, shown and sent to the opponent.
public class ProfileTests
{
    [Fact]
    public void TheProfileIsReadBackAfterARestartAndSentWhenAMatchIsFound()
    {
        var prefs = Path.Combine(Path.GetTempPath(), "profiletest-" + Path.GetRandomFileName());
        var scene = LaunchTest.Start(prefs);
        scene.Run("InputService.OnInstagramClickedActionInvoke kian.insta");
        scene.Run("InputService.OnTelegramClickedActionInvoke kian_tg");
        // State index 5 shows and is sent as "State5".
        scene.Run("InputService.OnStateClickedActionInvoke 5");
        scene.Run("InputService.OnPublicProfileClickedActionInvoke true");
        scene.Run("wait 1");

        scene = LaunchTest.Start(prefs);
        var screen = scene.Screen();
        Assert.Equal("kian.insta", screen["text MyInstagramView.inptField"]);
        Assert.Equal("kian_tg", screen["text MyTelegramView.inptField"]);
        Assert.Equal("State5", screen["text MyStateView.dropDown"]);
        Assert.Equal("on", screen["text MyPublicProfileView.toggle"]);

        scene.Run("GoogleAuthenticateService.DeviceAuthenticate");
        scene.Run("wait 1");
        scene.Run("InputService.OnMatchMakingClickedActionInvoke");
        scene.Run("wait 1");
        var sent = new StringWriter();
        var console = Console.Out;
        // The previous writer is saved and put back in finally, so only the connect and the second
        // after it are caught.
        Console.SetOut(sent);
        try
        {
            MyGoogleService.instance.OnRoomConnected(true);
            scene.Run("wait 1");
        }
        finally
        {
            Console.SetOut(console);
        }
        foreach (var m in new[] { "instagram:kian.insta", "telegram:kian_tg", "state:State5", "public:True" })
            Assert.Contains("Play Games: send to the room: " + m + Environment.NewLine, sent.ToString());
        File.Delete(prefs);
    }

    [Fact]
    public void TheOpponentsProfileReceivedFromTheRoomIsShown()
    {
        var prefs = Path.Combine(Path.GetTempPath(), "profiletest-" + Path.GetRandomFileName());
        var scene = LaunchTest.Start(prefs);
        foreach (var m in new[] { "instagram:opp.insta", "telegram:opp_tg", "state:State7", "public:false" })
            MyGoogleService.instance.OnRealTimeMessageReceived("opponent", Encoding.UTF8.GetBytes(m));
        scene.Run("wait 0.5");

        var screen = scene.Screen();
        Assert.Equal("opp.insta", screen["text OpponentInstagramView.txt"]);
        Assert.Equal("opp_tg", screen["text OpponentTelegramView.txt"]);
        Assert.Equal("State7", screen["text OpponentStateView.txt"]);
        // A profile that is not public is covered by the prohibitor.
        Assert.Equal("open", screen["panel OpponentPublicProfileView.ProhibitorGameObject"]);
        Assert.Empty(PlayerLoop.Exceptions);
        File.Delete(prefs);
    }
}
