/*
 * Starts the scene over fresh prefs for a given number of seconds and checks the rate reward and
 * the ads. Rating hides the rate coin and lets avatar 100 be bought, which survives a restart, and
 * a second rating still leaves a single rewarded mark. The start banner appears only from the
 * third start on the same file, and a click goes to the banner shown. A video request while the ad
 * host returns errors opens its panel and leaves abandon unchanged.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// Jobs: the rate reward (the coin, avatar 100) and the ads the code calls for.
public class RateAndAdsTests
{
    /// <summary>
    /// Screen key of the rate coin, present only while the coin shows.
    /// </summary>
    const string Coin = "panel GameManager.RateCoinGameObject";

    [Fact]
    public void RatingMovesTheCoinAndGivesAvatar100OnceAndForAll()
    {
        var prefs = NewPrefs();
        var scene = Start(prefs, 1);
        Assert.Equal("open", scene.Screen()[Coin]);
        Assert.False(GameScene.Find<Avatar>(a => a.id == 100).isOwned);

        scene.Run("InputService.OnRateClickedActionInvoke");
        scene.Run("wait 2");
        Assert.False(scene.Screen().ContainsKey(Coin));
        // After rating, avatar 100 can be bought and becomes the current one at once.
        scene.Run("Avatar#100.BuyMe");
        Assert.Equal(100, Contexts.sharedInstance.core.currentAvatar.id);

        scene = Start(prefs, 1);
        Assert.Contains("100", Contexts.sharedInstance.core.ownedAvatars.value.Split(','));
        Assert.False(scene.Screen().ContainsKey(Coin));
        scene.Run("InputService.OnRateClickedActionInvoke");
        scene.Run("wait 2");
        // A second rating must not add another rewarded entity.
        Assert.Single(Contexts.sharedInstance.core.GetEntities(), e => e.isAlreadyRewardedFromRate);
        Assert.Empty(PlayerLoop.Exceptions);
        File.Delete(prefs);
    }

    [Fact]
    public void TheStartingBannerShowsFromTheThirdStart()
    {
        var prefs = NewPrefs();
        for (int i = 1; i <= 3; i++)
            Assert.Equal(i >= 3, Start(prefs, 3).Screen().ContainsKey("panel MyHamNavaTapsell.canvas"));
        // The next banner arrives while this one shows; a click still goes to the banner shown.
        var log = new StringWriter();
        var console = Console.Out;
        Console.SetOut(log);
        try
        {
            // Fourth start, with the console caught so the banner ids can be read.
            var scene = Start(prefs, 3);
            Assert.True(scene.Screen().ContainsKey("panel MyHamNavaTapsell.canvas"));
            scene.Run("wait 0.5");
            scene.Run("MyHamNavaTapsell.Clicked");
        }
        finally { Console.SetOut(console); }
        // Group 1 is the id of the first banner logged as shown; the click must name that same id
        // although another banner arrived during the half-second wait.
        var shown = Regex.Match(log.ToString(), "native banner (\\d+) shown").Groups[1].Value;
        Assert.Contains("Tapsell: native banner " + shown + " clicked", log.ToString());
        File.Delete(prefs);
    }

    [Fact]
    public void AVideoThatFailsToLoadOpensItsPanelAndLeavesAbandonAsItWas()
    {
        var prefs = NewPrefs();
        var scene = Start(prefs, 1);
        var abandon = Contexts.sharedInstance.core.abandon.value;
        // Ad requests fail from here on, and the fill in finally restores them for later tests.
        scene.Run("tapsell error");
        try
        {
            scene.Run("InputService.OnVideoAdClickedActionInvoke");
            scene.Run("wait 0.5");
        }
        finally { scene.Run("tapsell fill"); }
        Assert.Equal("open", scene.Screen()["panel AdAlreadyBeinDownloadedView.panel"]);
        Assert.Equal(abandon, Contexts.sharedInstance.core.abandon.value);
        Assert.Empty(PlayerLoop.Exceptions);
        File.Delete(prefs);
    }

    static string NewPrefs() => Path.Combine(Path.GetTempPath(), "rateads-" + Path.GetRandomFileName());

    /// <summary>
    /// Unlike LaunchTest.Start, does not check for exceptions, and the wait length is the caller's.
    /// </summary>
    static GameScene Start(string prefs, float seconds)
    {
        var scene = GameScene.Build(prefs);
        scene.Out = TextWriter.Null;
        scene.Run("wait " + seconds);
        return scene;
    }
}
