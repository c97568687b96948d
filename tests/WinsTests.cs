using System;
using System.IO;
using System.Linq;
using Xunit;

// Job: a won game that counts adds a win, saves it, reports it and unlocks the avatars it reaches.
public class WinsTests
{
    [Fact]
    public void WinningABotGameAfterASearchCountsSavesReportsAndUnlocksTheOneWinAvatar()
    {
        var sent = WinAfterSearch("4 Hearts", "7 Hearts", "7 Hearts", "2 Clubs", "3 Clubs", "4 Clubs", "5 Clubs", "6 Clubs", "7 Clubs", "8 Clubs", "9 Clubs", "10 Diamonds");
        var core = Contexts.sharedInstance.core;
        Assert.Equal(2, Play.G.winer.winerPlayerID);
        Assert.Equal(1, core.myWins.value);
        Assert.Equal(1, Contexts.sharedInstance.meta.saveLoadService.instance.PlayerPrefsGetInt(PrefsKeys.GiveMyWinKey()));
        Assert.Contains("Play Games: leaderboard LEADERBOARD_ID score 1", sent.ToString());
        Assert.Equal(1, GameScene.Find<AvatarService>()._AvatarList.Single(a => a.id == 4).unlockRequirement);
        Assert.Contains("4", core.ownedAvatars.value.Split(','));
        Assert.DoesNotContain("5", core.ownedAvatars.value.Split(','));
        Assert.Empty(UnityEngine.PlayerLoop.Exceptions);
    }

    [Fact]
    public void ThirteenClubsWonFromThePlayer2SeatGrantsTheAchievement()
    {
        var sent = WinAfterSearch("11 Clubs", null, Enumerable.Range(1, 13).Where(n => n != 11).Select(n => n + " Clubs").ToArray());
        Assert.Equal(13, Play.G.player2Clubs.value);
        Assert.Contains("Play Games: achievement " + GPGSIds.achievement_19 + " progress 100", sent.ToString());
        Assert.Equal(1, Contexts.sharedInstance.meta.saveLoadService.instance.PlayerPrefsGetInt(PrefsKeys.GetAch13Clubs()));
    }

    [Fact]
    public void TheWinCountIsSentWhenAMatchIsFoundAndTheOpponentsIsShown()
    {
        var (scene, sent) = Online.Found();
        scene.Run("wait 1");
        Assert.Contains("send to the room: wins:0", sent.ToString());
        Online.Receive(scene, "wins:7");
        Assert.Equal("7", GameScene.Find<OpponentWinsView>().OpponentWinTextMeshProUgui.text);
    }

    // Signs in and searches; nobody joins, so the bot takes over with the person as player 2. The
    // person's last card takes `take` (a jack sweeps without a tap) and, as last capturer, the rest
    // of the table; the bot has won every other card.
    static StringWriter WinAfterSearch(string played, string take, params string[] table)
    {
        var (scene, sent) = Online.SignedIn();
        UnityEngine.Random.InitState(4);
        scene.Run("InputService.OnMatchMakingClickedActionInvoke");
        scene.Run("wait 4");
        for (int f = 0; !Play.MyTurn() && f < 300; f++) scene.Step();
        Assert.True(Play.G.isVsBotGame && Play.MyTurn());
        Play.Deal(played, table);
        foreach (var c in Play.Cards.Where(c => !c.isMid && Play.Name(c) != played))
        {
            c.isDeck = false;
            c.ReplaceWonByPlayer(1);
        }
        scene.Run("wait 0.2");
        scene.Run("card " + played);
        scene.Run("wait 0.2");
        if (take != null) scene.Run("card " + take);
        scene.Run("wait 2");
        Assert.True(Play.G.isMatchFinish);
        return sent;
    }
}
