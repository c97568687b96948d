using System.Linq;
using UnityEngine;
using Xunit;

// The rules of a play on the person's turn, on a table set up with the cards each rule needs.
public class CaptureTests
{
    static GameContext G => Play.G;

    // Marked one by one, the table cards are won with the played card only once they make the capture.
    [Theory]
    [InlineData("4 Hearts", "3 Spades", "4 Spades")]
    [InlineData("12 Hearts", "12 Spades")]
    public void MarkedTableCardsAreWonWhenTheyMakeElevenOrMatchAQueen(string played, params string[] fish)
    {
        var scene = Play.Start();
        var table = Play.Deal(played, fish);
        scene.Run("card " + played);
        scene.Run("wait 0.2");
        Assert.False(G.isNoMoreMove);
        foreach (var f in fish)
        {
            Assert.False(Play.Card(played).hasWonByPlayer);
            scene.Run("card " + f);
            scene.Run("wait 0.2");
        }
        Assert.All(fish.Append(played), c => Assert.Equal(2, Play.Card(c).wonByPlayer.playerID));
        Assert.All(table.Skip(fish.Length), c => Assert.True(c.isMid && !c.hasWonByPlayer));
        Assert.False(G.hasPlayer2Soors);
        Assert.Equal(1, G.turn.turnID);
        Assert.Empty(PlayerLoop.Exceptions);
    }

    [Fact]
    public void AJackSweepsTheTableBelowTheQueenAfterItsDelay()
    {
        var scene = Play.Start();
        var table = Play.Deal("11 Hearts", "13 Spades", "5 Spades", "6 Spades", "7 Spades");
        scene.Run("card 11 Hearts");
        scene.Run("wait 0.5");
        Assert.DoesNotContain(table, c => c.hasWonByPlayer);
        scene.Run("wait 0.5");
        Assert.All(table.Skip(1).Append(Play.Card("11 Hearts")), c => Assert.True(c.isWonByJack && c.wonByPlayer.playerID == 2));
        Assert.True(table[0].isMid && !table[0].hasWonByPlayer);
        Assert.Empty(PlayerLoop.Exceptions);
    }

    // Also issue 3's check: a card played (Mid, SelectedCard) with no table cards making 11 sets NoMoreMove.
    [Fact]
    public void WithNothingToTakeNoMoreMoveIsSetAndTheTurnPassesAfterASecond()
    {
        var scene = Play.Start();
        var table = Play.Deal("10 Hearts", "5 Spades", "6 Spades", "7 Spades", "8 Spades");
        scene.Run("card 10 Hearts");
        scene.Run("wait 0.2");
        Assert.True(G.isNoMoreMove);
        Assert.True(Play.Card("10 Hearts").isMid);
        Assert.Equal(2, G.turn.turnID);
        scene.Run("wait 1");
        Assert.Equal(1, G.turn.turnID);
        Assert.DoesNotContain(table.Append(Play.Card("10 Hearts")), c => c.hasWonByPlayer);
        // The change-turn button is hidden again, and its hand with it.
        Assert.False(scene.Screen().ContainsKey("panel GameManager.changeTurnAnimatingHand"));
        Assert.Empty(PlayerLoop.Exceptions);
    }

    // A second own card chosen while one is selected takes the selection; the first card stays in the game.
    [Fact]
    public void ChoosingAnotherCardWhileOneIsSelectedKeepsTheFirst()
    {
        var scene = Play.Start();
        Play.Deal("10 Hearts", "5 Spades", "6 Spades", "7 Spades", "8 Spades");
        var other = Play.Hand[1];
        scene.Run("card 10 Hearts");
        scene.Run("InputService.OnCardClickedActionInvoke " + Play.Name(other));
        Assert.False(Play.Card("10 Hearts").isSelectedCard);
        Assert.True(other.isSelectedCard);
        scene.Run("wait 0.2");
        Assert.Empty(PlayerLoop.Exceptions);
    }

    [Fact]
    public void ACaptureThatEmptiesTheTableIsASoor()
    {
        var scene = Play.Start();
        var table = Play.Deal("1 Hearts", "1 Spades", "2 Spades", "3 Spades", "4 Spades");
        Assert.Equal(4, table.Length);
        foreach (var c in new[] { "1 Hearts", "1 Spades", "2 Spades", "3 Spades", "4 Spades" }) scene.Run("card " + c);
        scene.Run("wait 0.2");
        Assert.Empty(Play.Table);
        Assert.Equal(1, G.player2Soors.value);
        Assert.False(G.hasPlayer1Soors);
        Assert.Empty(PlayerLoop.Exceptions);
    }
}
