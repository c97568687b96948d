using Entitas;

/// <summary>
/// A received emoji arrives as "packIndex,emojiIndex,type" (type 0 face, 1 text) and becomes an
/// EmojiChat entity like a sent one, marked Recieved instead of Send.
/// </summary>
public class EmitChatServiceSystem : IInitializeSystem
{
    readonly Contexts contexts;

    public EmitChatServiceSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        contexts.meta.chatService.instance.OnEmojiRecievedAction += message =>
        {
            var values = message.Split(',');
            var emojiChatGameEntity = contexts.game.CreateEntity();
            emojiChatGameEntity.AddEmojiChat(int.Parse(values[0]), int.Parse(values[1]));
            emojiChatGameEntity.isRecieved = true;
            emojiChatGameEntity.isFaceEmoji = values[2] == "0";
            emojiChatGameEntity.isTextEmoji = values[2] == "1";
        };
    }
}
