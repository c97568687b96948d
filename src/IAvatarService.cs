/*
 * Avatar contract with the avatar list, a requested ID, a parameterless purchase call and an
 * int-taking success callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public interface IAvatarService
{
    List<Avatar> AvatarList { get; set; }
    int currentAvatarRequestID { get; set; }
    void BuyCurrentRequestedAvatar();

    Action<int> AvatarPurchaseSuccessfulAction { get; set; }

    CanvasGroup AvatarsPanelCanvasGroup { get; set; }

}
