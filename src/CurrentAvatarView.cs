/*
 * Shows the player's current avatar sprite and updates it whenever the unique CurrentAvatar
 * component is set or replaced.
 */
using UnityEngine;
using UnityEngine.UI;

public class CurrentAvatarView : MonoBehaviour, ICurrentAvatarListener
{
    public Image AvatarImage;
    
    CoreEntity currentAvatarEntity;
    void Start()
    {
        currentAvatarEntity = Contexts.sharedInstance.core.CreateEntity();
        currentAvatarEntity.AddCurrentAvatarListener(this);
    }

    void OnDestroy()
    {
        currentAvatarEntity.Destroy();
    }

    public void OnCurrentAvatar(CoreEntity entity, int id)
    {
        // The id indexes AvatarList directly, so it must lie between 0 and Count - 1.
        AvatarImage.sprite = Contexts.sharedInstance.meta.avatarService.instance.AvatarList[id].sprite;
        
    }
}
