/*
 * A MonoBehaviour that exposes the inspector-assigned avatar list and panel through IAvatarService
 * and tracks the id of the avatar currently requested. It also carries the purchase callback that
 * EmitAvatarSystem turns into a core-context event. A coroutine briefly pops up the
 * not-enough-gold notice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class AvatarService : MonoBehaviour, IAvatarService
{
    public List<Avatar> _AvatarList;
    public CanvasGroup _AvatarsPanelCanvasGroup;
    public GameObject NotEnoughGoldGameObject;

    Coroutine notEnoughGoldCoroutine = null;
    public List<Avatar> AvatarList { get { return _AvatarList; } set { } }

    public int currentAvatarRequestID { get; set; }
    public void BuyCurrentRequestedAvatar()
    {
        // List.Find gives the default Avatar value when no entry has the requested id.
        Avatar requstedAvatar = AvatarList.Find(x => x.id == currentAvatarRequestID);        
    }

    IEnumerator NotEnoughGoldCR()
    {
        NotEnoughGoldGameObject.transform.DOScale(Vector3.one, 0.1f);
        // Keeps the notice at full size for 3 seconds before the 0.1-second shrink back to zero.
        yield return new WaitForSeconds(3);
        NotEnoughGoldGameObject.transform.DOScale(Vector3.zero, 0.1f);      
    }
    public Action<int> AvatarPurchaseSuccessfulAction { get; set; }
    public CanvasGroup AvatarsPanelCanvasGroup { get { return _AvatarsPanelCanvasGroup; } set { } }
        
}
