/*
 * Schedules and cancels device-local notifications by forwarding to EasyMobile's Notifications
 * API. The seconds overload turns its int into a TimeSpan and delegates to the TimeSpan overload,
 * which builds the notification content and converts the repeat type.
 */
using System;
using EasyMobile;
using UnityEngine;

public class EasyMobileNotificationService : MonoBehaviour, INotificationService
{
    /// <summary>
    /// These five values are plain settable properties; no method of this class reads them, so
    /// callers pass titles and bodies in explicitly.
    /// </summary>
    public bool isNotificationTestMode { get; set; }
    public string dailyNotificationTitleString { get; set; }
    public string dailyNotificationBodyString { get; set; }
    public string longAbsenceNotificationTitleString { get; set; }
    public string longAbsenceNotificationBodyString { get; set; }

    public void ScheduleLocalNotification(TimeSpan delay, string title, string body, string smallIcon = null,
        string largeIcon = null, NotificationRepeatData type = NotificationRepeatData.None)
    {
        var content = new NotificationContent { title = title, body = body, smallIcon = smallIcon, largeIcon = largeIcon };
        // The cast maps NotificationRepeatData to NotificationRepeat by numeric value, so both
        // enums must keep matching members at matching values.
        Notifications.ScheduleLocalNotification(delay, content, (NotificationRepeat) type);
    }

    /// <summary>
    /// The delay is in seconds.
    /// </summary>
    public void ScheduleLocalNotification(int delay, string title, string body, string smallIcon = null,
        string largeIcon = null, NotificationRepeatData type = NotificationRepeatData.None)
    {
        ScheduleLocalNotification(TimeSpan.FromSeconds(delay), title, body, smallIcon, largeIcon, type);
    }

    public void CancelAllPendingLocalNotification()
    {
        Notifications.CancelAllPendingLocalNotifications();
    }

    public void CancelPendingLocalNotification(string id)
    {
        Notifications.CancelPendingLocalNotification(id);
    }
}
