/*
 * Checks the derived fields of notifications: who the sender is, that Name follows Title, how a
 * delivered notification picks the plain or the manager copy of a reminder, and that a reminder's
 * send date is its creation date.
 */
using System;
using Garmerio.API.Models.Notifications;
using Xunit;

namespace Garmerio.API.Models.Tests
{
    public class NotificationTests
    {
        [Fact]
        public void SenderIsSystemWithoutAnAuthorAndNameMirrorsTitle()
        {
            var notification = new Notification { Title = "Hello" };
            // With no author entity the sender reads System. Once an author is set, the sender is
            // the author's first and last name, and a reminder behaves the same way.
            Assert.Equal("System", notification.Sender);
            notification.Author.Entity = new User.User { FirstName = "Ana", LastName = "Lee" };
            Assert.Equal("Ana Lee", notification.Sender);

            var reminder = new Reminder();
            reminder.Author.Entity = new User.User { FirstName = "Bo", LastName = "Kim" };
            Assert.Equal("Bo Kim", reminder.Sender);

            // Setting Name has no visible effect, because reading it still returns Title.
            notification.Name = "Other";
            Assert.Equal("Hello", notification.Name);
        }

        [Fact]
        public void UserNotificationShowsTheManagerCopyOfAReminderToManagers()
        {
            var delivered = new UserNotification();
            Assert.Null(delivered.Title);
            Assert.Null(delivered.Message);

            delivered.Notification.Entity = new Notification { Title = "Title", Message = "Message" };
            Assert.Equal("Title", delivered.Title);
            Assert.Equal("Message", delivered.Message);

            delivered.Notification.Entity = new Reminder { Title = "Due", Message = "Finish", ManagerTitle = "Team due", ManagerMessage = "Remind them" };
            Assert.Equal("Due", delivered.Title);
            Assert.Equal("Finish", delivered.Message);
            // IsManager switches a delivered reminder to its ManagerTitle and ManagerMessage.
            delivered.IsManager = true;
            Assert.Equal("Team due", delivered.Title);
            Assert.Equal("Remind them", delivered.Message);
        }

        [Fact]
        public void ReminderSendDateMirrorsDateCreated()
        {
            var created = new DateTime(2026, 1, 2);
            var reminder = new Reminder { DateCreated = created };
            // This assignment does not hold, because reading SendDate still returns DateCreated.
            reminder.SendDate = created.AddDays(1);
            Assert.Equal(created, reminder.SendDate);
        }
    }
}
