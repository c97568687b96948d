/*
 * Game flag that makes EmojiChatView take the sprite from the face packs.
 */
using Entitas;

[Game]
public class FaceEmojiComponent : IComponent
{
}
