/*
 * Reacts when a core entity gains the RateFreeCoin flag. If the rewarded-from-rate key is absent
 * from saved preferences, it asks the view to animate the coin. When the animation completes, it
 * stores the key and creates a new core entity flagged AlreadyRewardedFromRate, which other
 * systems can react to.
 */
using System.Collections.Generic;
using Entitas;

public class MoveRateCoinWithRateFreeCoinSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public MoveRateCoinWithRateFreeCoinSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.RateFreeCoin);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.isRateFreeCoin;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        // Only the first rate pays: the coin flies, and when it has gone the reward is saved and given.
        if (!contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.GetRewardedFromRateKey()))
        {
            contexts.meta.unityViewService.instance.MoveRateCoin(() =>
            {
                contexts.meta.saveLoadService.instance.PlayerPrefsSetInt(PrefsKeys.GetRewardedFromRateKey(), 1);
                // The flag goes on a fresh entity, so reactive systems matching
                // AlreadyRewardedFromRate collect it on their next run.
                contexts.core.CreateEntity().isAlreadyRewardedFromRate = true;
            });
        }
    }
}
