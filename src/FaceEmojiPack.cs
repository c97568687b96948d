/*
 * Serializable sprite list; EmojiChatView indexes one pack's emojiList by emoji index.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class FaceEmojiPack
{
    public List<Sprite> emojiList;
}
