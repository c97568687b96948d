/*
 * Game flag; RecieveBotEmojiWithBotChatDelaySystem sets it on bot emoji chat entities.
 */
using Entitas;

[Game]
public class RecievedComponent : IComponent
{
}
