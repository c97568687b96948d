using UnityEngine;

/// <summary>
/// Sits on an emoji button; the button sends this emoji through the input service.
/// </summary>
public class Emoji : MonoBehaviour
{
    public int packIndex;
    public int emojiIndex;
    public bool isFaceEmoji;
    public bool isTextEmoji;
}
