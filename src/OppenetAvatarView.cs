/*
 * Shows the opponent's avatar sprite and updates it whenever the unique OpponentAvatar component
 * is set or replaced.
 */
using UnityEngine;
using UnityEngine.UI;

public class OppenetAvatarView : MonoBehaviour, IOpponentAvatarListener
{
    public Image AvatarImage;
    
    CoreEntity currentAvatarEntity;
    void Start()
    {
        currentAvatarEntity = Contexts.sharedInstance.core.CreateEntity();
        currentAvatarEntity.AddOpponentAvatarListener(this);
    }

    void OnDestroy()
    {
        currentAvatarEntity.Destroy();
    }

    public void OnOpponentAvatar(CoreEntity entity, int id)
    {
        // As with the current avatar, the id is used directly as an AvatarList index and must be
        // in range.
        AvatarImage.sprite = Contexts.sharedInstance.meta.avatarService.instance.AvatarList[id].sprite;
    }
}
