/*
 * Leaves a bot game that followed an unanswered search and checks what that leaves behind. The
 * menu must return, every card entity and table slot must be gone, and a leave-room line must be
 * logged. An offline game is then started to check that the next deal is whole: 52 cards, 40 in
 * the deck and 12 dealt, four of them in the person's hand.
 */
using System.Linq;
using Xunit;

// Job: leave a game that is not offline (here the bot game that follows a search nobody joined).
public class ExitGameTests
{
    [Fact]
    public void LeavingABotGameAfterASearchBringsTheMenuBackAndANewOfflineGameDealsCleanly()
    {
        var (scene, sent) = Online.SignedIn();
        scene.Run("InputService.OnMatchMakingClickedActionInvoke");
        scene.Run("wait 4");
        Assert.True(Play.G.isVsBotGame);
        Assert.Equal(52, Play.Cards.Length);
        Assert.False(scene.Screen().ContainsKey("panel Menu"));

        scene.Run("key Escape");
        scene.Run("wait 1");
        Assert.Equal("open", scene.Screen()["panel UiManager.ExitGameCanvasGroup"]);
        // Clearing the captured console here means the leave-room assertion can only match lines
        // written from ExitGame onward.
        sent.GetStringBuilder().Clear();
        scene.Run("UiManager.ExitGame");
        scene.Run("wait 1");
        var screen = scene.Screen();
        Assert.Equal("open", screen["panel Menu"]);
        Assert.False(screen.ContainsKey("panel UiManager.ExitGameCanvasGroup"));
        Assert.Empty(Play.Cards);
        Assert.DoesNotContain(screen.Keys, k => scene.Slots.Any(t => t.name == k));
        Assert.Contains("Play Games: leave room", sent.ToString());

        scene.Run("InputService.OnOfflineMatchClickedActionInvoke");
        scene.Run("wait 1.5");
        Assert.Empty(UnityEngine.PlayerLoop.Exceptions);
        Assert.Equal(52, Play.Cards.Length);
        Assert.Equal(40, Play.Cards.Count(c => c.isDeck));
        Assert.Equal(12, Play.Table.Length + Online.Hand(1).Length + Online.Hand(2).Length);
        Assert.Equal(4, Online.Hand(2).Length);
    }
}
