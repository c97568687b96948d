/*
 * Checks card backs and their reminder through scenes that Start builds on one prefs file in the
 * temp folder. Each test deletes that file first, so it begins with nothing saved, and a second
 * Start within a test reads what the first scene saved, which is how keeping over a restart is
 * checked.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// Job: card backs (open the picker, unlock one a day by a video, choose, see it on the cards) and
// the card-back reminder.
public class CardBackTests
{
    /// <summary>
    /// One file serves every test here; xUnit runs the tests of one class one after another, so
    /// they don't clash over it.
    /// </summary>
    static readonly string Prefs = Path.Combine(Path.GetTempPath(), "cardback-tests-prefs.txt");

    [Fact]
    public void ABackWonByAVideoIsChosenShownOnTheFaceDownCardsAndKeptButASecondUnlockTheSameDayIsRefused()
    {
        File.Delete(Prefs);
        var scene = Start();
        scene.Run("InputService.OnCardBackPanelActionInvoke");
        scene.Run("wait 0.5");
        // Commands write the space in an object's name as '#', so CardBack#3 stands for CardBack
        // 3; the Replace on the won name below builds such a command.
        scene.Run("CardBack#3.UnlockMe");
        scene.Run("wait 1");
        var won = scene.Screen()["text CardBackRewardedView.cardBackImage"];
        // CardBack 0 is owned from the start, as the owned list "0" shows, so the back won must be
        // another one.
        Assert.NotEqual("CardBack 0", won);
        scene.Run(won.Replace(' ', '#') + ".SelectMe");
        scene.Run("InputService.OnOfflineMatchClickedActionInvoke");
        scene.Run("wait 1.5");
        Assert.Contains("back (" + won + ")", scene.Screen().Values);

        scene = Start();
        scene.Run("UiManager.TurnOnCanvasGroup UiManager.CardBackCanvasGroup");
        scene.Run("InputService.OnCardBackPanelActionInvoke");
        scene.Run("wait 0.5");
        // Asks for a back other than the one won: if won is CardBack 3, this unlocks CardBack#1.
        scene.Run("CardBack#" + (won == "CardBack 1" ? 2 : 1) + ".UnlockMe");
        scene.Run("wait 1");
        var screen = scene.Screen();
        Assert.Equal("open", screen["panel " + won + ".unLockedGameObject"]);
        Assert.Equal("open", screen["panel CardBack 0.unLockedGameObject"]);
        Assert.False(screen.ContainsKey("text CardBackRewardedView.cardBackImage"));
        Assert.Equal(won, "CardBack " + Contexts.sharedInstance.core.currentCardBack.cardIndex);
        // Substring(9) drops "CardBack ", so CardBack 3 gives "0,3": the refused second unlock
        // added nothing.
        Assert.Equal("0," + won.Substring(9), Contexts.sharedInstance.core.ownedCardBack.ownedCardIndexes);
        Assert.Empty(PlayerLoop.Exceptions);
    }

    [Fact]
    public void TheAbandonVideoAfterARefusedUnlockStillLowersAbandon()
    {
        File.Delete(Prefs);
        var scene = Start();
        scene.Run("CardBack#1.UnlockMe");
        scene.Run("wait 1");
        scene.Run("InputService.OnVideoAdClickedActionInvoke");
        scene.Run("wait 1");
        // The video's reward went to abandon, while the owned list still holds only back 0.
        Assert.Equal(-1, Contexts.sharedInstance.core.abandon.value);
        Assert.Equal("0", Contexts.sharedInstance.core.ownedCardBack.ownedCardIndexes);
        Assert.Empty(PlayerLoop.Exceptions);
    }

    // After a back won today, the reminder switched on is scheduled for tomorrow, again at the next
    // start, and cancelled when switched off.
    [Fact]
    public void TheReminderSwitchedOnIsScheduledForTheNextUnlockKeptOverARestartAndCancelledWhenSwitchedOff()
    {
        File.Delete(Prefs);
        var console = Console.Out;
        var log = new StringWriter();
        // Notifications are logged to the console, so it is captured here and put back in finally
        // even when an assertion throws.
        Console.SetOut(log);
        try
        {
            var scene = Start();
            scene.Run("InputService.OnCardBackPanelActionInvoke");
            scene.Run("wait 0.5");
            scene.Run("CardBack#3.UnlockMe");
            scene.Run("InputService.OnCardBackNotificationClickedActionInvoke true");
            scene.Run("wait 1");
            Assert.Contains("Notifications: schedule", log.ToString());
            Assert.Contains("(None): New card back - A new card back can be unlocked today.", log.ToString());
            Assert.True(GameScene.Find<UnityViewService>().tgl.isOn);

            // Cleared so the checks after the restart see only what the new Start logged.
            log.GetStringBuilder().Clear();
            scene = Start();
            Assert.Contains("Notifications: schedule", log.ToString());
            Assert.True(GameScene.Find<UnityViewService>().tgl.isOn);
            log.GetStringBuilder().Clear();
            scene.Run("InputService.OnCardBackNotificationClickedActionInvoke false");
            scene.Run("wait 1");
            Assert.Contains("Notifications: cancel all", log.ToString());
            Assert.DoesNotContain("Notifications: schedule", log.ToString());
        }
        finally
        {
            Console.SetOut(console);
        }
    }

    static GameScene Start()
    {
        var scene = GameScene.Build(Prefs);
        // Discards the scene's own output, then runs three seconds of frames before the test acts.
        scene.Out = TextWriter.Null;
        scene.Run("wait 3");
        return scene;
    }
}
