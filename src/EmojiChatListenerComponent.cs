/*
 * Game component holding IEmojiChatListener objects; EmojiChatView adds itself here in
 * CreateListener.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class EmojiChatListenerComponent : IComponent
{
    public List<IEmojiChatListener> value;
}
