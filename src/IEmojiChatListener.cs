/// <summary>
/// Callback contract receiving a GameEntity plus an emoji pack index and an emoji index.
/// </summary>
public interface IEmojiChatListener
{
    void OnEmojiChat(GameEntity entity, int packIndex, int emojiIndex);
}
