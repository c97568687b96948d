/*
 * Plays online matches against a simulated opponent. Online builds the scene with all console
 * output caught in a StringWriter, signs in, searches and reports the room as connected. The
 * opponent's side is then fed as UTF-8 text messages through MyGoogleService, each followed by one
 * frame. What the game sends to the room is read back from the caught console lines. The deal test
 * steers both sides with OfflineGameTests.Fish; the other tests cover the opponent leaving, a turn
 * running out, a wrong friend code, and searching while signed out or offline.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using GooglePlayGames.BasicApi.Multiplayer;
using UnityEngine;
using Xunit;

// Job: an online match, from the search to the score sheet. The room's side is played by calling the
// game's own listener, MyGoogleService, as the Play Games SDK would.
public class OnlineMatchTests
{
    [Fact]
    public void AnOnlineDealAsPlayer1FollowsBothSidesMovesToTheScoreSheet()
    {
        var (scene, sent) = Online.Found();
        var g = Play.G;
        // The seed announced to the room must be the one held in the core context.
        Assert.Contains("send to the room: seed:" + Contexts.sharedInstance.core.onlineRandomSeed.seed, sent.ToString());
        scene.Run("wait 1");
        // Player 1 because Online.Found makes this side first in the room.
        Assert.Equal(1, Contexts.sharedInstance.core.self.playerID);
        // Of the 52 cards, 40 stay in the deck once the first hands and table are dealt.
        Assert.Equal(40, Play.Cards.Count(c => c.isDeck));
        Assert.False(scene.Screen().ContainsKey("panel Menu"));

        // Soor counts for each side and the person's plays, compared at the end with the game's
        // totals and with the sent mid lines.
        int mySoors = 0, itsSoors = 0, myPlays = 0;
        // The frame cap ends the loop if the deal never reaches a winner.
        for (int f = 0; !g.hasWiner && f < 9000; f++)
        {
            scene.Step();
            var table = Play.Table;
            // Each side plays first the card that clears the table, if it has one.
            var hand = Online.Hand(g.hasTurn ? g.turn.turnID : 0).OrderBy(c => OfflineGameTests.Fish(c.card.cardNumber, table).Count == table.Length ? 0 : 1).ToArray();
            // Frames with no turn, an empty hand or a card already selected are skipped, so a side
            // plays at most once per turn.
            if (!g.hasTurn || hand.Length == 0 || g.isSelectedCard) continue;
            var fish = OfflineGameTests.Fish(hand[0].card.cardNumber, table);
            // A soor is a take that clears a non-empty table: with a 3 and a 5 on the table,
            // playing a 3 gives 3+5+3 = 11, Fish returns both cards, and their count equals the
            // table's.
            bool soor = fish.Count == table.Length && fish.Count > 0;
            // The person's side plays only after its turn is confirmed; player 2's moves arrive as
            // room messages in the branch below.
            if (g.turn.turnID == 1 && g.isMyTurnConfirmed)
            {
                myPlays++;
                mySoors += soor ? 1 : 0;
                scene.Run("card " + Play.Name(hand[0]));
                scene.Run("wait 0.2");
                foreach (var c in fish) scene.Run("card " + Play.Name(c));
                scene.Run("wait 2");
            }
            else if (g.turn.turnID == 2)
            {
                var played = hand[0];
                // Fish returns nothing for 11, so a jack's take is set here instead: every table
                // card below 12, which leaves queens and kings. The soor flag was computed from
                // the empty Fish result, so a jack never counts as a soor.
                if (played.card.cardNumber == 11) fish = table.Where(t => t.card.cardNumber < 12).ToList();
                // The card is sent as its number and its suit type cast to int.
                Online.Receive(scene, "mid:" + played.card.cardNumber + "," + (int)played.card.type);
                // The received card must already be on the table after the single frame Receive
                // runs.
                Assert.True(played.isMid);
                scene.Run("wait 1");
                Assert.Contains(scene.Screen(), kv => kv.Key.StartsWith("Table") && kv.Value == Play.Name(played));
                // In the order the other side sends them: its soor count first, then its won cards.
                if (soor) Online.Receive(scene, "soor:" + ++itsSoors + ",2");
                // A won message goes out for each taken card and then for the played card, and
                // only when something was taken.
                if (fish.Count > 0) foreach (var c in fish.Append(played)) Online.Receive(scene, "won:" + c.card.cardNumber + "," + (int)c.card.type);
                // With nothing taken, the opponent hands the turn back explicitly.
                if (fish.Count == 0) Online.Receive(scene, "turn:1");
                scene.Run("wait 1.5");
                // Taken cards and the played card belong to player 2; when nothing was taken, the
                // played card stays unwon (0).
                Assert.All(fish.Append(played), c => Assert.Equal(fish.Count == 0 ? 0 : 2, c.hasWonByPlayer ? c.wonByPlayer.playerID : 0));
            }
        }
        scene.Run("wait 1");

        Assert.Empty(PlayerLoop.Exceptions);
        Assert.True(g.isMatchFinish);
        Assert.All(Play.Cards, c => Assert.True(c.hasWonByPlayer));
        // Each of the person's plays sends exactly one mid line to the room.
        Assert.Equal(myPlays, sent.ToString().Split('\n').Count(l => l.Contains("send to the room: mid:")));
        // Ensures the opponent's soor path ran at least once in this deal.
        Assert.NotEqual(0, itsSoors);
        Assert.Equal(itsSoors, g.hasPlayer2Soors ? g.player2Soors.value : 0);
        Assert.Equal(mySoors, g.hasPlayer1Soors ? g.player1Soors.value : 0);
        var screen = scene.Screen();
        for (int p = 1; p <= 2; p++)
            Assert.Equal(Play.Cards.Count(c => c.wonByPlayer.playerID == p) + " cards", screen["P" + p + " pile"]);
        Assert.Equal("open", screen["panel WinerView.winPanel"]);
        Assert.Equal(g.player1Score.value > g.player2Score.value ? 1 : 2, g.winer.winerPlayerID);
    }

    [Fact]
    public void WhenTheOpponentLeavesThePanelShowsAbandonIsBackToZeroAndTheMenuReturns()
    {
        var (scene, sent) = Online.Found();
        scene.Run("wait 1");
        // Abandon reads 2 during a found match and must fall back to 0 once the opponent leaves.
        Assert.Equal(2, Contexts.sharedInstance.core.abandon.value);
        MyGoogleService.instance.OnParticipantLeft(new Participant("opponent"));
        scene.Run("wait 1");
        var screen = scene.Screen();
        Assert.Equal("open", screen["panel LeftGameView.participantLeftPanel"]);
        Assert.Equal("open", screen["panel Menu"]);
        Assert.Equal(0, Contexts.sharedInstance.core.abandon.value);
        // No hand or table keys may remain on screen.
        Assert.DoesNotContain(screen.Keys, k => k.Contains("hand") || k.StartsWith("Table"));
        Assert.Contains("Play Games: leave room", sent.ToString());
    }

    [Fact]
    public void LosingOnTimeLeavesTheRoomOnceAndEndsTheGame()
    {
        var (scene, sent) = Online.Found();
        var g = Play.G;
        scene.Run("wait 1");
        // Hands the turn to this side, so the timeout runs on the person's turn.
        if (g.turn.turnID == 2) Online.Receive(scene, "turn:1");
        scene.Run("wait 25");
        // The room is left exactly once, even though the game ends as well.
        Assert.Single(sent.ToString().Split('\n'), l => l.Contains("Play Games: leave room"));
        Assert.Equal("open", scene.Screen()["panel LeftGameView.leftRoomPanel"]);
        Assert.Equal("open", scene.Screen()["panel Menu"]);
        Assert.False(g.isGameStart);
        // Losing on time leaves abandon at 2, unlike an opponent leaving.
        Assert.Equal(2, Contexts.sharedInstance.core.abandon.value);
    }

    [Fact]
    public void AMistypedFriendCodeIsRefusedAndTheSearchUsesTheOwnCode()
    {
        var (scene, sent) = Online.SignedIn();
        var own = Contexts.sharedInstance.core.myPlayWithFriendNumber.number;
        // Two digits are not enough, so the code is refused.
        scene.Run("PlayWithFriendService.OnPlayWithFriendInputFieldCompletionActionInvoke 34");
        scene.Run("InputService.OnPlayWithFriendClickedActionInvoke");
        scene.Run("wait 1");
        Assert.Equal("Wrong Code ! Put 3 Numbers", GameScene.Find<PlayWithFriendService>().inptfldTxt.text);
        // The search goes out with the player's own three-digit code as its variant.
        Assert.Contains("variant " + own + ";", sent.ToString());
    }

    [Fact]
    public void SearchingSignedOutOrWithoutNetworkOpensTheirPanels()
    {
        // Not signed in here.
        var (scene, _) = Online.Start();
        scene.Run("InputService.OnMatchMakingClickedActionInvoke");
        scene.Run("wait 1");
        Assert.Equal("open", scene.Screen()["panel ConnectToGooglePleaseView.panel"]);

        // Reachability is global, so it is restored in finally for the tests that follow.
        Application.internetReachability = NetworkReachability.NotReachable;
        try
        {
            (scene, _) = Online.Start();
            // Marked as signed in directly, so only the network check can refuse the search.
            Contexts.sharedInstance.core.isGoogleAuthenticated = true;
            scene.Run("InputService.OnMatchMakingClickedActionInvoke");
            scene.Run("wait 1");
            Assert.Equal("open", scene.Screen()["panel NoInternetView.panel"]);
        }
        finally { Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork; }
    }
}

// A signed-in player in the host's scene, with what the game sends to the room caught from the console.
static class Online
{
    /// <summary>
    /// Cards held by the given player, where Play.Hand covers player 2 only; a player number of 0
    /// gives an empty hand.
    /// </summary>
    public static GameEntity[] Hand(int player) => Play.Cards.Where(e => e.hasPlayer && e.player.playerID == player && !e.isMid && !e.hasWonByPlayer).ToArray();

    /// <summary>
    /// Deletes the shared prefs file first so each test starts fresh, then catches everything
    /// written to Console from here on, including the game's "send to the room" lines.
    /// </summary>
    public static (GameScene, StringWriter) Start()
    {
        var prefs = Path.Combine(Path.GetTempPath(), "online-tests-prefs.txt");
        File.Delete(prefs);
        var sent = new StringWriter();
        Console.SetOut(sent);
        var scene = GameScene.Build(prefs);
        // The scene's own output is discarded; only Console output is caught.
        scene.Out = TextWriter.Null;
        scene.Run("wait 1");
        return (scene, sent);
    }

    public static (GameScene, StringWriter) SignedIn()
    {
        var (scene, sent) = Start();
        scene.Run("GoogleAuthenticateService.DeviceAuthenticate");
        scene.Run("wait 1");
        Assert.True(Contexts.sharedInstance.core.isGoogleAuthenticated);
        return (scene, sent);
    }

    // A random search that the room answers: this side is first in the room, so it is player 1.
    public static (GameScene, StringWriter) Found()
    {
        var (scene, sent) = SignedIn();
        scene.Run("InputService.OnMatchMakingClickedActionInvoke");
        scene.Run("wait 1");
        // Reports the room connected as the SDK would after the search.
        MyGoogleService.instance.OnRoomConnected(true);
        // The opponent's name and avatar arrive as its first messages.
        Receive(scene, "name:Ali");
        Receive(scene, "avatar:5");
        return (scene, sent);
    }

    public static void Receive(GameScene scene, string text)
    {
        // One frame runs after delivery so the systems react before the caller checks the screen.
        MyGoogleService.instance.OnRealTimeMessageReceived("opponent", Encoding.UTF8.GetBytes(text));
        scene.Step();
    }
}
