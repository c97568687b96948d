/*
 * Single game-wide delay value stored with an emoji pack index and emoji index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class BotChatDelayComponent : IComponent
{
    public float value;
    public int packIndex;
    public int emojiIndex;
}
