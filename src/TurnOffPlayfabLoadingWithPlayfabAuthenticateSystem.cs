/*
 * Turns off the PlayFab loading display whenever the authenticate flag is added to the core
 * context. The call happens once per batch of collected entities, not once per entity, so repeated
 * flags in one frame hide it only once.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
public class TurnOffPlayfabLoadingWithPlayfabAuthenticateSystem : ReactiveSystem<CoreEntity> {
    readonly Contexts contexts;

    public TurnOffPlayfabLoadingWithPlayfabAuthenticateSystem(Contexts contexts) : base(contexts.core) {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.PlayfabAuthenticate);
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.isPlayfabAuthenticate;
    }

    protected override void Execute(List<CoreEntity> entities) {
        MyPlayFab.instance.TurnOffLoading();
    }
}
