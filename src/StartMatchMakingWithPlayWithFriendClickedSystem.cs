/*
 * Reacts to a play-with-friend click. With no positive abandon count, it asks the service to
 * create the friend match. Otherwise it fades the play-with-friend option and raises the
 * you-got-abandon flag. It acts once per batch of clicks, whatever their count.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
public class StartMatchMakingWithPlayWithFriendClickedSystem : ReactiveSystem<CoreEntity> {
    readonly Contexts contexts;

    public StartMatchMakingWithPlayWithFriendClickedSystem(Contexts contexts) : base(contexts.core){
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.PlayWithFriendClicked);
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.isPlayWithFriendClicked;
    }

    protected override void Execute(List<CoreEntity> entities) {
        // The abandon value must exist here, since it is read without a check.
        if (contexts.core.abandon.value<=0)
        {
            contexts.meta.playWithFriendService.instance.CreateVsFriendMatch();
        }
        else
        {
            contexts.meta.matchMakingService.instance.FadePlayWithFriend();
            contexts.core.isYouGotAbandon = false;
            // Clearing the flag and then setting it re-adds it even if it was already set, so
            // anything reacting to its addition fires again.
            contexts.core.isYouGotAbandon = true;
        }
    }
}
