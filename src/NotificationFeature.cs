/// <summary>
/// Runs the card-back notification setup at initialize, then the scheduling system, in add order.
/// </summary>
public class NotificationFeature : Feature
{
    public NotificationFeature(Contexts contexts) : base("NotificationFeature")
    {
        Add(new SetCardBackNotificationOnInitializeSystem(contexts));
        Add(new ScheduleCardBackNotificationWithCardBackNotificationAllowedSystem(contexts));
    }
}
