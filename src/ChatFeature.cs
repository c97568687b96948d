/// <summary>
/// Runs the four chat systems each frame in the order they are added.
/// </summary>
public class ChatFeature : Feature
{
    public ChatFeature(Contexts contexts) : base("ChatFeature")
    {
        Add(new SendEmojiWithEmojiChatSystem(contexts));
        Add(new SetBotChatDelayWithEmojiSendSystem(contexts));
        Add(new AddDeltaTimeToBotChatDelaySystem(contexts));
        Add(new RecieveBotEmojiWithBotChatDelaySystem(contexts));
    }
}
