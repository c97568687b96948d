using System;
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Saves the card-back reminder choice. While it is on, a local notification is scheduled for the
/// start of the next day when a card back was already rewarded today; switching it off cancels it.
/// </summary>
public class ScheduleCardBackNotificationWithCardBackNotificationAllowedSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public ScheduleCardBackNotificationWithCardBackNotificationAllowedSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.CardBackNotificationAllowed.AddedOrRemoved());
    }

    protected override bool Filter(CoreEntity entity)
    {
        return true;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        contexts.meta.saveLoadService.instance.PlayerPrefsSetInt(PrefsKeys.GiveCardBackNotificationKey(), contexts.core.isCardBackNotificationAllowed ? 1 : 0);
        contexts.meta.notificationService.instance.CancelAllPendingLocalNotification();
        if (contexts.core.isCardBackNotificationAllowed &&
            contexts.meta.saveLoadService.instance.PlayerPrefsGetString(PrefsKeys.GiveCardBackTimerKey()) == DateTime.Today.ToShortDateString())
        {
            contexts.meta.notificationService.instance.ScheduleLocalNotification(DateTime.Today.AddDays(1) - DateTime.Now,
                "پشت کارت تازه", "امروز می‌توانی یک پشت کارت تازه باز کنی");
        }
    }
}
