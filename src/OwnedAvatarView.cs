/*
 * Keeps each avatar tile's owned flag and selection object in step with the comma-separated owned
 * list whenever that list is replaced.
 */
using System.Collections.Generic;
using UnityEngine;

public class OwnedAvatarView : MonoBehaviour, IOwnedAvatarsListener
{
    CoreEntity ownedAvatarsView;
    void Start()
    {
        ownedAvatarsView = Contexts.sharedInstance.core.CreateEntity();
        ownedAvatarsView.AddOwnedAvatarsListener(this);
    }

    void OnDestroy()
    {
        ownedAvatarsView.Destroy();
    }

    public void OnOwnedAvatars(CoreEntity entity, string value)
    {
        string[] values = value.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
        List<Avatar> avatarList = Contexts.sharedInstance.meta.avatarService.instance.AvatarList;
        List<int> ownedAvatarsList = new List<int>();
        foreach (var variable in values)
        {
            ownedAvatarsList.Add(int.Parse(variable));
        }

        for (int i = 0; i < avatarList.Count; i++)
        {
            // Ownership is matched by list index, not by Avatar.id. For example, "0,2" with four
            // avatars enables indices 0 and 2 and disables 1 and 3.
            if (ownedAvatarsList.Contains(i))
            {
                avatarList[i].isOwned = true;
                avatarList[i].SelectGameObject.SetActive(true);
            }
            else
            {
                avatarList[i].isOwned = false;
                avatarList[i].SelectGameObject.SetActive(false);

            }
        }

        // An entry of 2299 marks index 100 as owned. This check is placed after the loop so that
        // the loop's reset of index 100 cannot undo it, and it needs more than 100 avatars in the
        // list.
        if (ownedAvatarsList.Contains(2299))
        {
            avatarList[100].isOwned = true;
            avatarList[100].SelectGameObject.SetActive(true);
        }
    }
}
