/// <summary>
/// Repeat choice for a notification: none, or every day.
/// </summary>
public enum NotificationRepeatData
{
    None,
    EveryDay
}
