using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Job: play an offline game against the bot, from the offline button to the score sheet.
public class OfflineGameTests
{
    [Fact]
    public void APersonPlaysAWholeDealAndTheScoreSheetAddsUpFromTheWonCards()
    {
        var scene = Play.Start();
        var g = Play.G;
        for (int f = 0; !g.hasWiner && f < 6000; f++)
        {
            scene.Step();
            if (Play.MyTurn()) PlayFirstCard(scene);
        }
        scene.Run("wait 1");

        Assert.Empty(PlayerLoop.Exceptions);
        Assert.True(g.isMatchFinish);
        Assert.All(Play.Cards, c => Assert.True(c.hasWonByPlayer));
        var score = new int[3];
        for (int p = 1; p <= 2; p++)
        {
            var won = Play.Cards.Where(c => c.wonByPlayer.playerID == p).Select(Play.Name).ToList();
            score[p] = (won.Count(c => c.EndsWith("Clubs")) >= 7 ? 7 : 0) + (won.Contains("10 Diamonds") ? 3 : 0) + (won.Contains("2 Clubs") ? 2 : 0)
                + won.Count(c => c.StartsWith("1 ") || c.StartsWith("11 "))
                + 5 * (p == 1 ? (g.hasPlayer1Soors ? g.player1Soors.value : 0) : (g.hasPlayer2Soors ? g.player2Soors.value : 0));
        }
        Assert.Equal(score[1], g.player1Score.value);
        Assert.Equal(score[2], g.player2Score.value);
        Assert.Equal(score[1] > score[2] ? 1 : 2, g.winer.winerPlayerID);
        var screen = scene.Screen();
        Assert.Equal("open", screen["panel WinerView.winPanel"]);
        Assert.False(screen.ContainsKey("panel NameView.ParentGameObject"));
        Assert.Equal(Persian(score[1]), screen["text WinerView.player1ScoreText"]);
        Assert.Equal(Persian(score[2]), screen["text WinerView.player2ScoreText"]);
    }

    // When no rule takes and every card in its hand could make 11 with the table, the bot plays one of its own cards,
    // though one of the person's comes first among the held cards (the second hands fill the places the first ones left).
    [Fact]
    public void TheBotsLastResortPlaysOneOfItsOwnCards()
    {
        var scene = Play.Start();
        for (int played = 0, f = 0; f < 3000 && (played < 4 || !Play.MyTurn()); f++)
        {
            if (Play.MyTurn() && played++ < 4) PlayFirstCard(scene);
            scene.Step();
        }
        scene.Run("wait 1");
        Assert.Equal(2, Play.G.GetGroup(GameMatcher.Player).GetEntities()[0].player.playerID);
        Play.Deal("5 Hearts", "2 Hearts", "4 Diamonds", "5 Spades", "1 Diamonds", "2 Spades", "3 Hearts");
        var bot = new[] { "5 Diamonds", "4 Hearts", "2 Diamonds", "4 Spades" };
        var botHand = Play.Cards.Where(c => c.hasPlayer && c.player.playerID == 1 && !c.isMid && !c.hasWonByPlayer).ToArray();
        for (int i = 0; i < 4; i++) Play.Give(botHand[i], bot[i]);
        foreach (var c in new[] { "5 Hearts", "1 Diamonds", "2 Spades", "3 Hearts" }) scene.Run("card " + c);
        scene.Run("wait 3");
        Assert.Equal(3, Play.Hand.Length);
        Assert.Single(bot, n => Play.Card(n).isMid);
        Assert.Empty(PlayerLoop.Exceptions);
    }

    // Plays the first card in hand; the table cards it takes, if any, are tapped after it.
    static void PlayFirstCard(GameScene scene)
    {
        var card = Play.Hand[0];
        var fish = Fish(card.card.cardNumber, Play.Table);
        scene.Run("card " + Play.Name(card));
        scene.Run("wait 0.2");
        foreach (var c in fish) scene.Run("card " + Play.Name(c));
    }

    // Table cards that make 11 with a card below the jack, or the card of the same number for a queen or king.
    internal static List<GameEntity> Fish(int n, GameEntity[] table)
    {
        if (n > 11) return table.Where(t => t.card.cardNumber == n).Take(1).ToList();
        for (int m = 1; n < 11 && m < 1 << table.Length; m++)
        {
            var s = table.Where((t, i) => (m >> i & 1) == 1).ToList();
            if (s.Sum(t => t.card.cardNumber) + n == 11) return s;
        }
        return new List<GameEntity>();
    }

    static string Persian(int n) => string.Concat(n.ToString().Select(c => (char)(c - '0' + '\u0660')));
}

// An offline game against the bot in the host's scene, seeded so that the person plays first on a
// table of four.
static class Play
{
    public static GameContext G => Contexts.sharedInstance.game;
    public static GameEntity[] Cards => G.GetEntities().Where(e => e.hasCard).ToArray();
    public static GameEntity[] Hand => Cards.Where(e => e.hasPlayer && e.player.playerID == 2 && !e.isMid && !e.hasWonByPlayer).ToArray();
    public static GameEntity[] Table => Cards.Where(e => e.isMid && !e.hasWonByPlayer).ToArray();
    public static GameEntity Card(string name) => Cards.First(e => Name(e) == name);
    public static string Name(GameEntity e) => e.card.cardNumber + " " + e.card.type;
    public static bool MyTurn() => G.hasTurn && G.turn.turnID == 2 && G.isMyTurnConfirmed && !G.isSelectedCard && Hand.Length > 0;

    public static GameScene Start()
    {
        var prefs = Path.Combine(Path.GetTempPath(), "play-tests-prefs.txt");
        File.Delete(prefs);
        var scene = GameScene.Build(prefs);
        UnityEngine.Random.InitState(4);
        scene.Out = TextWriter.Null;
        scene.Run("wait 1");
        scene.Run("InputService.OnOfflineMatchClickedActionInvoke");
        for (int f = 0; !MyTurn() && f < 300; f++) scene.Step();
        Assert.True(MyTurn());
        return scene;
    }

    // Gives the person's first card and the table cards these values; table cards past the four dealt come from the deck.
    public static GameEntity[] Deal(string played, params string[] table)
    {
        Give(Hand[0], played);
        var mid = Table.Concat(Cards.Where(e => e.isDeck)).Take(Math.Max(table.Length, Table.Length)).ToArray();
        for (int i = 0; i < mid.Length; i++)
        {
            mid[i].isDeck = false;
            mid[i].isMid = true;
            if (i < table.Length) Give(mid[i], table[i]);
        }
        return mid;
    }

    // Trades card values (and their views') with the entity that holds the named card; in place, as
    // ReplaceCard would make the starting-hands system deal again.
    public static void Give(GameEntity a, string name)
    {
        var b = Card(name);
        var (va, vb) = ((CardView)a.cardListener.value[0], (CardView)b.cardListener.value[0]);
        (b.card.cardNumber, b.card.type, a.card.cardNumber, a.card.type) = (a.card.cardNumber, a.card.type, b.card.cardNumber, b.card.type);
        (vb.cardNumber, vb.cardType, va.cardNumber, va.cardType) = (va.cardNumber, va.cardType, vb.cardNumber, vb.cardType);
        (vb.cardSpriteRenderer.sprite, va.cardSpriteRenderer.sprite) = (va.cardSpriteRenderer.sprite, vb.cardSpriteRenderer.sprite);
    }
}
