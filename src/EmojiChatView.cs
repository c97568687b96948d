/*
 * Shows emoji sprites over the two avatars: it listens on a game entity for emoji chat and on its
 * own core entity for mute changes, and a local muted flag gates received emoji only.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows a sent emoji over the player's own avatar and a received one over the opponent's, unless
/// the chat is muted.
/// </summary>
public class EmojiChatView : SceneListener, IEmojiChatListener, IMuteChatListener, IMuteChatRemovedListener
{
    public Image myEmojiImage;
    public Image opponentEmojiImage;
    bool muted;

    CoreEntity listenerEntity;
    void Awake()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddMuteChatListener(this);
        listenerEntity.AddMuteChatRemovedListener(this);
    }

    void OnDestroy()
    {
        // Destroying the core entity drops both mute listeners with it.
        listenerEntity.Destroy();
    }

    public override void CreateListener()
    {
        Contexts.sharedInstance.game.CreateEntity().AddEmojiChatListener(this);
    }

    public void OnEmojiChat(GameEntity entity, int packIndex, int emojiIndex)
    {
        var chatService = Contexts.sharedInstance.meta.chatService.instance;
        // Non-face entities use the text packs; an out-of-range pack or emoji index makes the List
        // indexer throw.
        var sprite = entity.isFaceEmoji ? chatService.faceEmojiPackList[packIndex].emojiList[emojiIndex] : chatService.textEmojiPackList[packIndex].emojiList[emojiIndex];
        if (entity.isSend)
        {
            Show(myEmojiImage, sprite);
        }
        else if (entity.isRecieved && !muted)
        {
            Show(opponentEmojiImage, sprite);
        }
    }

    public void OnMuteChat(CoreEntity entity)
    {
        muted = true;
        // Also hides an opponent emoji already showing; unmuting does not show it again.
        opponentEmojiImage.gameObject.SetActive(false);
    }

    public void OnMuteChatRemoved(CoreEntity entity)
    {
        muted = false;
    }

    void Show(Image image, Sprite sprite)
    {
        image.sprite = sprite;
        image.gameObject.SetActive(true);
    }
}
