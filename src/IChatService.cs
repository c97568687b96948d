/*
 * Chat contract holding face and text emoji pack lists plus a string emoji-received callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public interface IChatService
{
    Action<string> OnEmojiRecievedAction { get; set; }
    List<FaceEmojiPack> faceEmojiPackList { get; set; }
    List<TextEmojiPack> textEmojiPackList { get; set; }

}
