/*
 * Game emoji choice; its event notifies Any listeners and cleanup destroys the entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Event(EventTarget.Any), Cleanup(CleanupMode.DestroyEntity)]
public class EmojiChatComponent : IComponent
{
    public int packIndex;
    public int emojiIndex;
}
