/*
 * Connects the ad service's two callbacks to core state once at startup. A reward either grants a
 * random unowned card back or lowers the abandon count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

public class EmitAdHandlerServiceSystem : IInitializeSystem
{
    readonly Contexts contexts;
    public EmitAdHandlerServiceSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }
    public void Initialize()
    {
        // The meta service entity must already exist, so this system has to initialize after
        // RegisterAdHandlerServiceSystem.
        contexts.meta.adHandlerService.instance.rewardAction += () =>
        {
            if (contexts.core.hasPlayVideoAdForCardBack)
            {
                // Owned indexes are a comma-separated string compared as text: with "0,2" owned
                // and card backs 0 to 3, cards 1 and 3 remain.
                List<CardBack> AvailableCardBack = contexts.meta.cardBackService.instance.cardBackList.FindAll(x => !contexts.core.ownedCardBack.ownedCardIndexes.Split(',').ToList().Contains(x.cardbackIndex.ToString()));

                // Random.Range with int arguments excludes the upper bound, so the pick spans
                // indexes 0 to Count-1.
                contexts.core.ReplaceCardBackRewardedFromVideo(AvailableCardBack[UnityEngine.Random.Range(0, AvailableCardBack.Count)].cardbackIndex);

                // Removing the request sends later rewards to the abandon branch.
                contexts.core.playVideoAdForCardBackEntity.Destroy();

                if (contexts.core.isUnlockingCardBackAllowed)
                {
                    contexts.core.isUnlockingCardBackAllowed = false;
                }
            }
            else
            {
                // A reward without a card-back request lowers abandon by one, for example 3 to 2,
                // and then pushes statistics.
                contexts.core.ReplaceAbandon(contexts.core.abandon.value - 1);
                MyPlayFab.instance.SetStatistics();
            }

        };

        contexts.meta.adHandlerService.instance.AlreadyBeingDownloadedAction += () =>
        {
            contexts.core.CreateEntity().isAdAlreadyBeinDownloaded = true;
        };
    }
}
