/*
 * Data-free game flag marking an entity; code acts on its presence.
 */
using Entitas;

[Game]
public class TextEmojiComponent : IComponent
{
}
