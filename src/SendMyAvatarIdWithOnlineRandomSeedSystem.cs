/*
 * Each time the online random seed is set or replaced, sends the local player's current avatar id
 * through the multiplayer service. It sends once per Execute, however many entities were
 * collected.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class SendMyAvatarIdWithOnlineRandomSeedSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public SendMyAvatarIdWithOnlineRandomSeedSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.OnlineRandomSeed);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasOnlineRandomSeed;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        // With no current avatar the message carries 0, the same id that
        // SetCurrentAvatarsOnInitializeSystem uses as its default.
        if (contexts.core.hasCurrentAvatar)
        {
            contexts.meta.multiPlayerService.instance.SendAvatarMessage(contexts.core.currentAvatar.id);
        }
        else
        {
            contexts.meta.multiPlayerService.instance.SendAvatarMessage(0);
        }
    }
}
