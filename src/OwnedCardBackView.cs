/*
 * Keeps the lock state of the card back picker in step with the owned card back string. Start
 * subscribes a listener entity, OnDestroy destroys it, and each change re-checks every card back
 * in the card back service's list.
 */
using System.Collections.Generic;
using UnityEngine;

public class OwnedCardBackView : MonoBehaviour, IOwnedCardBackListener
{
    CoreEntity ownedCardBackEntity;
    void Start()
    {
        ownedCardBackEntity = Contexts.sharedInstance.core.CreateEntity();
        ownedCardBackEntity.AddOwnedCardBackListener(this);
    }

    void OnDestroy()
    {
        ownedCardBackEntity.Destroy();
    }

    /// <summary>
    /// Shows each card back of the picker locked or unlocked from the comma-separated owned list.
    /// </summary>
    public void OnOwnedCardBack(CoreEntity entity, string ownedCardIndexes)
    {
        List<string> owned = new List<string>(ownedCardIndexes.Split(','));
        foreach (CardBack cardBack in Contexts.sharedInstance.meta.cardBackService.instance.cardBackList)
        {
            // The match is on exact strings, so an owned list of "12" does not unlock index 1.
            bool isOwned = owned.Contains(cardBack.cardbackIndex.ToString());
            cardBack.lockedGameObject.SetActive(!isOwned);
            cardBack.unLockedGameObject.SetActive(isOwned);
        }
    }
}
