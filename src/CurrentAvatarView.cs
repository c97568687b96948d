using UnityEngine;
using UnityEngine.UI;

public class CurrentAvatarView : MonoBehaviour, ICurrentAvatarListener
{
    public Image AvatarImage;
    
    void Start()
    {
        CoreEntity currentAvatarEntity = Contexts.sharedInstance.core.CreateEntity();
        currentAvatarEntity.AddCurrentAvatarListener(this);
    }

    /// <summary>
    /// The id is used as an index into AvatarList, so ids must match list positions.
    /// </summary>
    public void OnCurrentAvatar(CoreEntity entity, int id)
    {
        AvatarImage.sprite = Contexts.sharedInstance.meta.avatarService.instance.AvatarList[id].sprite;
        
    }
}
