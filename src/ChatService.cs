/*
 * Holds emoji pack lists filled in the inspector. The IChatService properties read and write the
 * same underscored fields, and a settable callback is kept for received emoji.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ChatService : MonoBehaviour, IChatService
{
    public Action<string> OnEmojiRecievedAction { get; set; }
    public List<FaceEmojiPack> _faceEmojiPackList;
    public List<TextEmojiPack> _textEmojiPackList;
    public List<FaceEmojiPack> faceEmojiPackList { get => _faceEmojiPackList; set => _faceEmojiPackList = value; }
    public List<TextEmojiPack> textEmojiPackList { get => _textEmojiPackList; set => _textEmojiPackList = value; }
}
