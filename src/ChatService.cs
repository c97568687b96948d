using System;
using System.Collections.Generic;
using UnityEngine;

public class ChatService : MonoBehaviour, IChatService
{
    public Action<string> OnEmojiRecievedAction { get; set; }
    public List<FaceEmojiPack> faceEmojiPackList { get; set; }
    public List<TextEmojiPack> textEmojiPackList { get; set; }
}
