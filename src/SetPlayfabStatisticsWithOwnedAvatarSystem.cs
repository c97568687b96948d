/*
 * Calls MyPlayFab's SetUserData whenever the owned-avatar list in the core context is set or
 * replaced. That happens when the list is loaded at startup and after each avatar purchase.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
public class SetPlayfabStatisticsWithOwnedAvatarSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public SetPlayfabStatisticsWithOwnedAvatarSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.OwnedAvatars);
    }

    protected override bool Filter(CoreEntity entity)
    {
       return entity.hasOwnedAvatars;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        // Runs once per Execute, even when several changes were collected.
        MyPlayFab.instance.SetUserData();
    }
}
