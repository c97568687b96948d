/*
 * Drives emoji chat through the host's scene with script commands and reads the rendered screen as
 * a map of keys to texts. One test reaches a bot game through a search nobody joins. The other
 * uses a match set up by Online.Found, where the opponent's messages come in through
 * Online.Receive. Both tests check the two emoji image keys held in Mine and Its.
 */
using Xunit;

// Job: emoji chat in a match. A sent emoji shows over your avatar, a received one over the opponent's.
public class EmojiChatTests
{
    /// <summary>
    /// Screen keys of the image over the person's avatar and the image over the opponent's; a
    /// missing key means no emoji is shown.
    /// </summary>
    const string Mine = "text EmojiChatView.myEmojiImage", Its = "text EmojiChatView.opponentEmojiImage";

    [Fact]
    public void InABotGameAfterASearchTheSentEmojiShowsAndTheBotAnswersAfterItsDelay()
    {
        var (scene, _) = Online.SignedIn();
        scene.Run("InputService.OnMatchMakingClickedActionInvoke");
        scene.Run("wait 4");
        Assert.True(Play.G.isVsBotGame);
        scene.Run("UiManager.MoveInChatPanel");
        scene.Run("InputService.OnSendEmojiButtonClickedInvoke Emoji 0");
        scene.Run("wait 0.5");
        var screen = scene.Screen();
        Assert.Equal("Face emoji 0-0", screen[Mine]);
        // Half a second after sending there is no answer yet, and one second later there is, so
        // the bot's delay falls inside that window.
        Assert.False(screen.ContainsKey(Its));
        scene.Run("wait 1");
        // Only the prefix is checked, since the emoji the bot answers with is not fixed.
        Assert.StartsWith("Face emoji 0-", scene.Screen()[Its]);
    }

    [Fact]
    public void AnOnlineEmojiShowsUnlessMutedAndASentOneGoesOutAsText()
    {
        var (scene, sent) = Online.Found();
        scene.Run("wait 1");
        Online.Receive(scene, "emoji:0,2,0");
        Assert.Equal("Face emoji 0-2", scene.Screen()[Its]);
        // Turning the chat switch on hides the shown emoji and stops the next received one from
        // showing.
        scene.Run("InputService.OnChatButtonClickedActionInvoke true");
        scene.Run("wait 0.5");
        Assert.False(scene.Screen().ContainsKey(Its));
        Online.Receive(scene, "emoji:0,1,1");
        Assert.False(scene.Screen().ContainsKey(Its));
        scene.Run("InputService.OnSendEmojiButtonClickedInvoke Emoji 1");
        scene.Run("wait 0.5");
        Assert.Equal("Text emoji 0-0", scene.Screen()[Mine]);
        Assert.Contains("send to the room: emoji:0,0,1", sent.ToString());
        Assert.False(Play.G.hasBotChatDelay);
    }
}
