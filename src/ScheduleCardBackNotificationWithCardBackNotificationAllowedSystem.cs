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
        var service = contexts.meta.notificationService.instance;
        service.CancelAllPendingLocalNotification();
        if (contexts.core.isCardBackNotificationAllowed &&
            contexts.meta.saveLoadService.instance.PlayerPrefsGetString(PrefsKeys.GiveCardBackTimerKey()) == DateTime.Today.ToShortDateString())
        {
            // A card back can be unlocked once a day, so the reminder is the daily notification.
            service.ScheduleLocalNotification(DateTime.Today.AddDays(1) - DateTime.Now,
                service.dailyNotificationTitleString, service.dailyNotificationBodyString);
        }
    }
}
