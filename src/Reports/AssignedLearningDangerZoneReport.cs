/*
 * Describes one row per member and assigned course or article, with the member's team and manager,
 * progress, due date and reminder history. Export attributes name the columns. The computed full
 * names carry no Export attribute, and neither do the item id and name that merge the course and
 * article fields.
 */
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(Name = "Assigned Learning Danger Zone", Icon = "fal fa-alarm-exclamation", RefreshNightly = true, HasDetailPage = true)]    
    public class AssignedLearningDangerZoneReport
    {
        #region Properties

        [Export(Header = "Member ID", SortOrder = 0)]
        public Guid MemberId { get; set; }

        [DoNotSync, Export(Header = "First Name", SortOrder = 2)]
        public string MemberFirstName { get; set; }

        /// <summary>
        /// SortOrder 1 against 2 on first name places the last-name column before the first-name
        /// column; the manager columns do the same with 7 and 8.
        /// </summary>
        [DoNotSync, Export(Header = "Last Name", SortOrder = 1)]
        public string MemberLastName { get; set; }

        /// <summary>
        /// Adds a space only when both parts are non-empty: "First" and "Last" give "First Last",
        /// "First" with a null last name gives "First", and two nulls give an empty string.
        /// </summary>
        public string MemberFullName { get { return MemberFirstName + (!string.IsNullOrEmpty(MemberFirstName) && !string.IsNullOrEmpty(MemberLastName) ? " " : "") + MemberLastName; } }

        [DoNotSync, Export(Header = "Title", SortOrder = 3)]
        public string MemberJobTitle { get; set; }

        [DoNotSync, Export(Header = "Team ID", SortOrder = 4)]
        public Guid? MemberRoleId { get; set; }

        [DoNotSync, Export(Header = "Team", SortOrder = 5)]
        public string MemberRoleName { get; set; }

        [DoNotSync, Export(Header = "Manager ID", SortOrder = 6)]
        public Guid? ManagerId { get; set; }

        [DoNotSync, Export(Header = "Manager First Name", SortOrder = 8)]
        public string ManagerFirstName { get; set; }

        [DoNotSync, Export(Header = "Manager Last Name", SortOrder = 7)]
        public string ManagerLastName { get; set; }

        /// <summary>
        /// Joins the manager's names by the same rule as MemberFullName.
        /// </summary>
        public string ManagerFullname { get { return ManagerFirstName + (!string.IsNullOrEmpty(ManagerFirstName) && !string.IsNullOrEmpty(ManagerLastName) ? " " : "") + ManagerLastName; } }

        [DoNotSync]
        public string ManagerJobTitle { get; set; }

        [Export(Header = "{Course} ID", SortOrder = 9)]
        public Guid? CourseId { get; set; }

        [DoNotSync, Export(Header = "{Course}", SortOrder = 10)]
        public string CourseName { get; set; }

        [Export(Header = "{Article} ID", SortOrder = 10)]
        public Guid? ArticleId { get; set; }

        [DoNotSync, Export(Header = "{Article}", SortOrder = 11)]
        public string ArticleName { get; set; }

        /// <summary>
        /// Prefers the course: a row with CourseId set reports it even when ArticleId is also set;
        /// otherwise ArticleId, which may be null.
        /// </summary>
        public Guid? ItemId { get { return CourseId.HasValue ? CourseId : ArticleId; } }

        /// <summary>
        /// Falls back to ArticleName, which may itself be null, when CourseName is null or empty.
        /// </summary>
        public string ItemName { get { return string.IsNullOrEmpty(CourseName) ? ArticleName : CourseName; } }

        /// <summary>
        /// Read as a .NET custom format, "0%" multiplies by 100 and rounds to a whole number, so
        /// 0.756 prints as 76%; the stored value is a fraction.
        /// </summary>
        [Export(Header = "% Complete", Format = "0%", SortOrder = 11)]
        public double PercentComplete { get; set; }

        [Export(Header = "Due Date", SortOrder = 12)]
        public DateTime? DueDate { get; set; }

        [Export(Header = "{Course} Length (min)", SortOrder = 13)]
        public int? CompletionTime { get; set; }

        [Export(Header = "Reminders Sent", SortOrder = 14)]
        public int NumRemindersSent { get; set; }

        [Export(Header = "Last Reminder Sent", SortOrder = 15)]
        public DateTime? LastReminderSentDate { get; set; }

        public int? SortOrder { get; set; }
        #endregion

    }
}
