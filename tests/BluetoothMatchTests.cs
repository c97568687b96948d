/*
 * Plays Bluetooth matches from one phone: Online.Start yields the scene and a log of what the game
 * sent, and the partner exists only as plug-in callbacks and messages fed in by Receive.
 * PartnerPlays works out from Play.Table what the partner takes and sends the matching mid, won or
 * turn messages with waits between them. The host test steps frames until a winner or the frame
 * cap, letting the partner act on turn 2 and playing its own first card and capture on a confirmed
 * turn.
 */
using System.Linq;
using Xunit;

// Job: a Bluetooth match between two phones, played on the online path with Bluetooth as the wire.
// The partner's phone is played by calling the plug-in's callbacks as the plug-in would.
public class BluetoothMatchTests
{
    /// <summary>
    /// Feeds the text through the plug-in's receive callback, then steps the scene once before the
    /// caller goes on.
    /// </summary>
    static void Receive(GameScene scene, string text)
    {
        BluetoothPlugin.OnMessageReceived(text);
        scene.Step();
    }

    // The partner plays a card and sends what its own rules took (a jack takes all but queens and kings), or passes the turn.
    static void PartnerPlays(GameScene scene, GameEntity played)
    {
        var table = Play.Table;
        // With a table of 13, 5, 6 and 7, a jack takes 5, 6 and 7; any other number goes through
        // the same Fish helper the own plays use.
        var won = played.card.cardNumber == 11 ? table.Where(t => t.card.cardNumber < 12).ToList() : OfflineGameTests.Fish(played.card.cardNumber, table);
        Receive(scene, "mid:" + played.card.cardNumber + "," + (int)played.card.type);
        scene.Run("wait 1");
        // One won message per taken card, with the played card last; with nothing taken, turn:1
        // hands the turn back instead.
        if (won.Count == 0) Receive(scene, "turn:1");
        else foreach (var c in won.Append(played)) Receive(scene, "won:" + c.card.cardNumber + "," + (int)c.card.type);
        scene.Run("wait 1.5");
        // The expected owner is player 2 when anything was taken, else 0, which only a card nobody
        // has won gives.
        Assert.All(won.Append(played), c => Assert.Equal(won.Count == 0 ? 0 : 2, c.hasWonByPlayer ? c.wonByPlayer.playerID : 0));
    }

    [Fact]
    public void ABluetoothDealAsTheHostSendsAndTakesMovesOverBluetoothToTheScoreSheet()
    {
        var (scene, sent) = Online.Start();
        var g = Play.G;
        scene.Run("UiManager.TurnOnCanvasGroup UiManager.BluetoothCanvasGroup");
        scene.Run("BluetoothService.initServer");
        BluetoothPlugin.OnClientConnected();
        Receive(scene, "name:Sara");
        scene.Run("wait 1");
        Assert.Equal(1, Contexts.sharedInstance.core.self.playerID);
        Assert.Contains("Bluetooth: send seed:" + Contexts.sharedInstance.core.onlineRandomSeed.seed, sent.ToString());
        Assert.Equal(40, Play.Cards.Count(c => c.isDeck));
        Assert.Equal("Sara", scene.Screen()["text NameView.OpponentNameTextMeshProUgui"]);

        int myPlays = 0;
        // The 9000-frame cap ends a stuck game, so the isMatchFinish check below fails instead of
        // the loop hanging.
        for (int f = 0; !g.hasWiner && f < 9000; f++)
        {
            scene.Step();
            var hand = Online.Hand(g.hasTurn ? g.turn.turnID : 0);
            if (hand.Length == 0 || g.isSelectedCard) continue;
            if (g.turn.turnID == 2) PartnerPlays(scene, hand[0]);
            else if (g.isMyTurnConfirmed)
            {
                myPlays++;
                var fish = OfflineGameTests.Fish(hand[0].card.cardNumber, Play.Table);
                scene.Run("card " + Play.Name(hand[0]));
                scene.Run("wait 0.2");
                fish.ForEach(c => scene.Run("card " + Play.Name(c)));
                scene.Run("wait 2");
            }
        }
        scene.Run("wait 1");

        Assert.Empty(UnityEngine.PlayerLoop.Exceptions);
        Assert.True(g.isMatchFinish);
        Assert.All(Play.Cards, c => Assert.True(c.hasWonByPlayer));
        // The number of mid messages sent must equal the number of own plays made.
        Assert.Equal(myPlays, sent.ToString().Split('\n').Count(l => l.Contains("Bluetooth: send mid:")));
        Assert.DoesNotContain("send to the room", sent.ToString());
        Assert.Equal("open", scene.Screen()["panel WinerView.winPanel"]);
    }

    [Fact]
    public void TheJoiningSideTakesTheSeedAndLeavingTheGameDisconnects()
    {
        var (scene, sent) = Online.Start();
        scene.Run("BluetoothService.connect");
        BluetoothPlugin.OnConnectedToServer();
        Receive(scene, "seed:4321");
        scene.Run("wait 1");
        Assert.Equal(2, Contexts.sharedInstance.core.self.playerID);
        Assert.Equal(40, Play.Cards.Count(c => c.isDeck));
        Assert.DoesNotContain("Bluetooth: send seed", sent.ToString());

        scene.Run("key Escape");
        scene.Run("wait 0.5");
        Assert.Equal("open", scene.Screen()["panel UiManager.ExitOfflineGameCanvasGroup"]);
        scene.Run("UiManager.ExitOfflineGame");
        scene.Run("wait 1");
        Assert.Contains("Bluetooth: disconnect", sent.ToString());
        Assert.Equal("open", scene.Screen()["panel Menu"]);
    }
}
