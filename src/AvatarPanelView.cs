/*
 * Unlocks avatars as the win count changes. Each time MyWins is replaced, every avatar whose
 * unlock requirement is at most the new count, and whose id is missing from the owned list, is
 * appended to that list and saved.
 */
using System.Collections.Generic;
using UnityEngine;

public class AvatarPanelView : MonoBehaviour, IMyWinsListener
{
    /// <summary>
    /// This entity only carries the listener component; destroying it in OnDestroy stops events
    /// from reaching this view after it is gone.
    /// </summary>
    CoreEntity newAvatarRequestEntity;
    void Start()
    {
        newAvatarRequestEntity = Contexts.sharedInstance.core.CreateEntity();
        newAvatarRequestEntity.AddMyWinsListener(this);
    }

    void OnDestroy()
    {
        newAvatarRequestEntity.Destroy();
    }
    public void OnMyWins(CoreEntity entity, int value)
    {
        List<Avatar> avatars = Contexts.sharedInstance.meta.avatarService.instance.AvatarList;
        List<int> ownedAvatarsList = new List<int>();
        
        // ownedAvatars is a comma-separated id list; empty entries (no avatars owned) are skipped,
        // and int.Parse throws on a non-numeric one.
        string[] values = Contexts.sharedInstance.core.ownedAvatars.value.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
        foreach (var variable in values)
        {
            ownedAvatarsList.Add(int.Parse(variable));
        }

        foreach (Avatar avatar in avatars)
        {
            if (avatar.unlockRequirement <= value)
            {
                if (!ownedAvatarsList.Contains(avatar.id))
                {
                    // Appending to an empty list gives a leading comma, so "" becomes ",4". With
                    // owned "0,3", 5 wins and a requirement-2 avatar of id 1, the result is
                    // "0,3,1".
                    Contexts.sharedInstance.core.ReplaceOwnedAvatars(Contexts.sharedInstance.core.ownedAvatars.value + "," + avatar.id);
                    
                    Contexts.sharedInstance.meta.saveLoadService.instance.PlayerPrefsSetString(PrefsKeys.ownedAvatarKey, Contexts.sharedInstance.core.ownedAvatars.value);
                }
            }
        }
    }
}
