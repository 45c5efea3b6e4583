/*
 * Links one user to a notification and an optional related item, with flags for whether the user
 * has read it and whether the user is receiving it as a manager. Title and Message are resolved
 * from the notification the pointer holds. Both return null when the pointer holds no entity.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Notifications
{
    [Serializable]
    [DoNotVersion]
    [ShortCode("{notification.link}", nameof(UserNotification.Url))]
    public class UserNotification : DataEntity
    {
        public UserNotification()
        {
            Notification = new PointerItem<Notification>();
            RelatedItem = new PointerItem<DataEntity>();
        }

        [Required]
        public Guid UserId { get; set; }

        [Required]
        public PointerItem<Notification> Notification { get; set; }

        public PointerItem<DataEntity> RelatedItem { get; set; }

        public bool Read { get; set; }

        public bool IsManager { get; set; }

        /// <summary>
        /// Link to the notification that {notification.link} short codes resolve to.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Example: for a Reminder with IsManager true, this returns ManagerTitle. For any other
        /// notification type, it returns Entity.Title regardless of IsManager. Notification itself
        /// must be non-null, which the constructor ensures.
        /// </summary>
        public string Title => Notification.Entity == null ? null : Notification.Entity is Reminder reminder ? (IsManager ? reminder.ManagerTitle : reminder.Title) : Notification.Entity.Title;

        public string Message => Notification.Entity == null ? null : Notification.Entity is Reminder reminder ? (IsManager ? reminder.ManagerMessage : reminder.Message) : Notification.Entity.Message;
    }
}
