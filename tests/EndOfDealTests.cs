using System.Linq;
using UnityEngine;
using Xunit;

public class EndOfDealTests
{
    // The deal's last play: the bot has won every other card, seven clubs among them; the person takes
    // 7 Hearts with its last card, 4 Hearts, and as last capturer also the rest of the table: six
    // clubs and the ten of diamonds.
    [Fact]
    public void SevenClubsAndTheTenOfDiamondsAreCountedForTheirHolders()
    {
        var scene = Play.Start();
        var g = Play.G;
        Play.Deal("4 Hearts", "7 Hearts", "3 Clubs", "4 Clubs", "5 Clubs", "6 Clubs", "7 Clubs", "8 Clubs", "10 Diamonds");
        foreach (var c in Play.Cards.Where(c => !c.isMid && Play.Name(c) != "4 Hearts"))
        {
            c.isDeck = false;
            c.ReplaceWonByPlayer(1);
        }
        scene.Run("wait 0.2");
        scene.Run("card 4 Hearts");
        scene.Run("wait 0.2");
        scene.Run("card 7 Hearts");
        scene.Run("wait 0.5");
        Assert.True(g.isMatchFinish);
        Assert.Equal(7, g.player1Clubs.value);
        Assert.Equal(6, g.player2Clubs.value);
        Assert.Equal(1, g.haftKhaj.playerID);
        Assert.Equal(2, g.dahLoo.playerID);
        Assert.Equal(1, g.doLoo.playerID);
        Assert.Equal(3, g.player2Score.value);
        Assert.Empty(PlayerLoop.Exceptions);
    }
}
