// Stand-in for DevExpress: toast notifications manager (keeps its notifications, shows one as a small window); plain Windows Forms, not the real library.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;

namespace DevExpress.XtraBars.ToastNotifications
{
    public enum ToastNotificationSound { Default = 0, NoSound = 1 }
    public enum ToastNotificationTemplate { Text02 = 0, ImageAndText02 = 1 }
    public enum ToastNotificationDuration { Default = 0, Long = 1 }

    public class ToastNotification
    {
        public object ID { get; set; }
        public Image Image { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
        public ToastNotificationSound Sound { get; set; }
        public ToastNotificationTemplate Template { get; set; }
        public ToastNotificationDuration Duration { get; set; }
    }

    public class ToastNotificationEventArgs : EventArgs
    {
        public ToastNotificationEventArgs(object notificationID) { NotificationID = notificationID; }
        public object NotificationID { get; private set; }
    }

    public class ToastNotificationCollection : Collection<ToastNotification>
    {
    }

    public class ToastNotificationsManager : Component
    {
        private readonly ToastNotificationCollection notifications = new ToastNotificationCollection();
        public string ApplicationId { get; set; }
        public string ApplicationIconPath { get; set; }
        public DefaultBoolean CreateApplicationShortcut { get; set; } = DefaultBoolean.Default;
        public ToastNotificationCollection Notifications { get { return notifications; } }

        public event EventHandler<ToastNotificationEventArgs> Activated;

        public void ShowNotification(object id)
        {
            foreach (var notification in notifications)
            {
                if (!Equals(notification.ID, id)) continue;
                // Opens an in-app window for 25 s (Long) or 7 s, and Sound and Template are not
                // read; DevExpress hands the notification to the Windows toast system instead.
                var window = new NoticeWindow(notification.Header, notification.Body, notification.Image, notification.Duration == ToastNotificationDuration.Long ? 25000 : 7000);
                var shownId = notification.ID;
                window.Clicked += delegate
                {
                    var handler = Activated;
                    if (handler != null) handler(this, new ToastNotificationEventArgs(shownId));
                };
                window.ShowNear(null, false);
                return;
            }
        }
    }
}
