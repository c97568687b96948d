/*
 * Builds the game scene over a throw-away prefs file and lets one second run. It checks the
 * first-start defaults in the core context and on the menu, then changes the name and avatar and
 * rebuilds on the same file to check they were read back. A second test destroys seven views and
 * counts the core entities still carrying any of their listeners. Start is shared with
 * ProfileTests.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Job: start the game and reach the menu; a second start reads back what the first one saved.
public class LaunchTest
{
    [Fact]
    public void StartReachesTheMenuAndASecondStartReadsBackWhatTheFirstSaved()
    {
        var prefs = Path.Combine(Path.GetTempPath(), "launchtest-" + Path.GetRandomFileName());
        var scene = Start(prefs);
        var core = Contexts.sharedInstance.core;
        Assert.Equal("Enter Name", core.playerName.value);
        Assert.Equal(0, core.currentAvatar.id);
        Assert.Equal("0,1,2,3", core.ownedAvatars.value);
        // Ownership on the avatar components matches the saved list "0,1,2,3": avatar 3 is owned
        // and avatar 4 is not.
        Assert.True(GameScene.Find<Avatar>(a => a.id == 3).isOwned);
        Assert.False(GameScene.Find<Avatar>(a => a.id == 4).isOwned);
        Assert.Equal(0, core.abandon.value);
        Assert.InRange(core.myPlayWithFriendNumber.number, 100, 999);
        var screen = scene.Screen();
        Assert.Equal("open", screen["panel Menu"]);
        Assert.Equal(core.myPlayWithFriendNumber.number.ToString(), screen["text MyPlayWithFriendNumberView.txt"]);
        Assert.Equal("Avatar 0", screen["text CurrentAvatarView.AvatarImage"]);

        scene.Run("PlayerNameView.OnNameInputFieldFinish Kian");
        // Avatar 2 is already owned, so BuyMe makes it the current one, which the restart below
        // sees as id 2.
        scene.Run("Avatar#2.BuyMe");
        // The one-second wait lets the frames that apply both changes run before the scene is
        // rebuilt on the same prefs file.
        scene.Run("wait 1");

        scene = Start(prefs);
        core = Contexts.sharedInstance.core;
        Assert.Equal("Kian", core.playerName.value);
        Assert.Equal(2, core.currentAvatar.id);
        Assert.Equal("Kian", scene.Screen()["text NameView.PlayerNameTextMeshProUgui"]);
        File.Delete(prefs);
    }

    // A view destroyed while the contexts live on (as a scene unload does) leaves no listener in the core context.
    [Fact]
    public void ADestroyedViewLeavesNoListenerBehind()
    {
        var prefs = Path.Combine(Path.GetTempPath(), "launchtest-" + Path.GetRandomFileName());
        var scene = Start(prefs);
        // Counts entities, not components, so an entity carrying several of these listeners counts
        // once.
        int Listeners() => Contexts.sharedInstance.core.GetEntities().Count(e => e.hasAbandonListener || e.hasBuyAvatarRequestListener || e.hasCurrentAvatarListener
            || e.hasPlayerNameListener || e.hasMyInstagramListener || e.hasOpponentWinsListener || e.hasMyPlayWithFriendNumberListener);
        var before = Listeners();
        foreach (var view in new[] { "AbandonView", "BuyAvatarRequestView", "CurrentAvatarView", "PlayerNameView", "MyInstagramView", "OpponentWinsView", "MyPlayWithFriendNumberView" })
            Object.Destroy(GameScene.Find(view).gameObject);
        // Object.Destroy takes effect at the end of a frame, so one frame must run before
        // counting.
        scene.Run("wait 0.1");
        // Expects exactly seven fewer entities with listeners, one for each destroyed view.
        Assert.Equal(before - 7, Listeners());
        Assert.Empty(PlayerLoop.Exceptions);
        File.Delete(prefs);
    }

    /// <summary>
    /// Returns a scene already one second past its start, and fails if any frame so far threw.
    /// </summary>
    internal static GameScene Start(string prefs)
    {
        var scene = GameScene.Build(prefs);
        scene.Out = TextWriter.Null;
        scene.Run("wait 1");
        Assert.Empty(PlayerLoop.Exceptions);
        return scene;
    }
}
