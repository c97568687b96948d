/*
 * Serializable, so Unity can show and store the sprite list in the inspector.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class TextEmojiPack
{
    public List<Sprite> emojiList;
}
