/*
 * When a purchase is reported through BuyAvatarSuccessful, appends the bought id to the
 * comma-separated owned-avatar list in the core context. It also saves the list under
 * ownedAvatarKey, so SetOwnedAvatarsOnInitializeSystem reloads it on the next start.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class EditOwnedAvatarsWithBuyAvatarSuccessfulSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public EditOwnedAvatarsWithBuyAvatarSuccessfulSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.BuyAvatarSuccessful);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasBuyAvatarSuccessful;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (var e in entities)
        {
            // Needs ownedAvatars to exist already, which SetOwnedAvatarsOnInitializeSystem ensures
            // during Initialize. For example, "0,1,2,3" plus id 7 becomes "0,1,2,3,7".
            contexts.core.ReplaceOwnedAvatars(contexts.core.ownedAvatars.value+","+e.buyAvatarSuccessful.avatarID);
            contexts.meta.saveLoadService.instance.PlayerPrefsSetString(PrefsKeys.ownedAvatarKey, contexts.core.ownedAvatars.value+","+e.buyAvatarSuccessful.avatarID);
        }
    }
}
