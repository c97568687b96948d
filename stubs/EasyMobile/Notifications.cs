// Stand-in for EasyMobile local notifications: scheduling and cancelling only print.
using System;

namespace EasyMobile
{
    public enum NotificationRepeat { None, EveryDay }

    public class NotificationContent
    {
        public string title;
        public string body;
        public string smallIcon;
        public string largeIcon;
    }

    public static class Notifications
    {
        static int count;

        public static string ScheduleLocalNotification(TimeSpan delay, NotificationContent content, NotificationRepeat repeat)
        {
            var id = (++count).ToString();
            Console.WriteLine("Notifications: schedule " + id + " in " + delay + " (" + repeat + "): " + content.title + " - " + content.body);
            return id;
        }

        public static void CancelPendingLocalNotification(string id) { Console.WriteLine("Notifications: cancel " + id); }

        public static void CancelAllPendingLocalNotifications() { Console.WriteLine("Notifications: cancel all"); }
    }
}
