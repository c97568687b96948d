/*
 * Local notification contract. The two ScheduleLocalNotification overloads take the delay as a
 * TimeSpan or an int. The icons default to null and the repeat type defaults to
 * NotificationRepeatData.None. Pending notifications are cancelled all at once or by string id,
 * and the contract carries a test-mode flag and daily and long-absence texts.
 */
using System;
using UnityEngine;

public interface INotificationService
{
    void ScheduleLocalNotification(TimeSpan delay, string title, string body, string smallIcon = null, string largeIcon = null,
    NotificationRepeatData type = NotificationRepeatData.None);

    void ScheduleLocalNotification(int delay, string title, string body, string smallIcon = null, string largeIcon = null,
    NotificationRepeatData type = NotificationRepeatData.None);

    void CancelAllPendingLocalNotification();
    void CancelPendingLocalNotification(string id);
    bool isNotificationTestMode { get; set; }
    string dailyNotificationTitleString { get; set; }
    string dailyNotificationBodyString { get; set; }
    string longAbsenceNotificationTitleString { get; set; }
    string longAbsenceNotificationBodyString { get; set; }

}
