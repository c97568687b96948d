/*
 * Handles a new card-back video request by showing a video when unlocking is allowed, otherwise
 * dropping the request.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class PlayVideoAdWithPlayVideoAdForCardBackSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;
    public PlayVideoAdWithPlayVideoAdForCardBackSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.PlayVideoAdForCardBack);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasPlayVideoAdForCardBack;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        // When allowed, the request entity is kept so that the reward handler in
        // EmitAdHandlerServiceSystem grants a card back and then destroys it.
        if (contexts.core.isUnlockingCardBackAllowed)
        {
            contexts.meta.adHandlerService.instance.ShowVideoAd();
        }
        else
        {
            contexts.core.isUnlockingCardBackAllowed = true;
            contexts.core.isUnlockingCardBackAllowed = false;
            // A refused request is dropped, so the next video's reward is not taken for a card back.
            contexts.core.playVideoAdForCardBackEntity.Destroy();
        }

    }
}
