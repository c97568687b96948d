using System;
using System.Collections.Generic;
using Entitas;

/// <summary>
/// The card back won by a video becomes owned. The owned list and the day of the reward are saved,
/// and a reminder that is on is set again for the next unlock.
/// </summary>
public class AddOwnedCardBackWithCardBackRewardedFromVideoSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public AddOwnedCardBackWithCardBackRewardedFromVideoSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.CardBackRewardedFromVideo);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasCardBackRewardedFromVideo;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (var e in entities)
        {
            contexts.meta.cardBackService.instance.addCardBackToOwnedCardBacksAction(e.cardBackRewardedFromVideo.index);
        }
        contexts.meta.saveLoadService.instance.PlayerPrefsSetString(PrefsKeys.GiveOwnedCardBackKey(), contexts.core.ownedCardBack.ownedCardIndexes);
        contexts.meta.saveLoadService.instance.PlayerPrefsSetString(PrefsKeys.GiveCardBackTimerKey(), DateTime.Today.ToShortDateString());
        if (contexts.core.isCardBackNotificationAllowed)
        {
            contexts.core.isCardBackNotificationAllowed = false;
            contexts.core.isCardBackNotificationAllowed = true;
        }
    }
}
