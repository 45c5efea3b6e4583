/*
 * Defines one row of a learning report that links a member, their team and their manager to one
 * learning item, either a course or an article. Each row also holds progress, due date, course
 * length, time spent, final score and completion date. ItemId and ItemName merge the course and
 * article columns into a single item and prefer the course. Member and manager names are kept as
 * separate parts and joined by computed full-name properties that are not exported.
 */
using System;
using System.Linq.Expressions;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(
        Name = "Learning Report", 
        Icon = "fal fa-chalkboard", 
        RefreshHours = 1,
        HasDetailPage = true
    )]
    public class LearningReport
    {
        [Export(
            Header = "Member ID",
            SortOrder = 0
        )]
        public Guid MemberId { get; set; }

        [DoNotSync]
        [Export(
            Header = "First Name", 
            SortOrder = 2
        )]
        public string MemberFirstName { get; set; }

        [DoNotSync]
        [Export(
            Header = "Last Name", 
            SortOrder = 1
        )]
        public string MemberLastName { get; set; }

        /// <summary>
        /// The space appears only between two non-empty parts, so a missing first or last name
        /// leaves no stray space at either end.
        /// </summary>
        public string MemberFullName => MemberFirstName + ((!string.IsNullOrEmpty(MemberFirstName) && !string.IsNullOrEmpty(MemberLastName)) ? " " : "") + MemberLastName;

        [DoNotSync]
        [Export(
            Header = "Title", 
            SortOrder = 3
        )]
        public string MemberJobTitle { get; set; }

        /// <summary>
        /// The Team columns come from the member role ID and name; the ID is nullable.
        /// </summary>
        [DoNotSync]
        [Export(
            Header = "Team ID", 
            SortOrder = 4
        )]
        public Guid? MemberRoleId { get; set; }

        [DoNotSync]
        [Export(
            Header = "Team", 
            SortOrder = 5
        )]
        public string MemberRoleName { get; set; }

        [DoNotSync]
        [Export(
            Header = "Manager ID", 
            SortOrder = 6
        )]
        public Guid? ManagerId { get; set; }

        [DoNotSync]
        [Export(
            Header = "Manager First Name", 
            SortOrder = 8
        )]
        public string ManagerFirstName { get; set; }

        [DoNotSync]
        [Export(
            Header = "Manager Last Name", 
            SortOrder = 7
        )]
        public string ManagerLastName { get; set; }

        public string ManagerFullname => ManagerFirstName + ((!string.IsNullOrEmpty(ManagerFirstName) && !string.IsNullOrEmpty(ManagerLastName)) ? " " : "") + ManagerLastName;

        [DoNotSync]
        [Export(
            Header = "Manager Title", 
            SortOrder = 9
        )]
        public string ManagerJobTitle { get; set; }

        [Export(
            Header = "{Course} ID",
            SortOrder = 10
        )]
        public Guid? CourseId { get; set; }

        [DoNotSync]
        [Export(
            Header = "{Course}",
            SortOrder = 11
        )]
        public string CourseName { get; set; }

        [Export(
            Header = "{Article} ID",
            SortOrder = 10
        )]
        public Guid? ArticleId { get; set; }

        [DoNotSync]
        [Export(
            Header = "{Article}",
            SortOrder = 11
        )]
        public string ArticleName { get; set; }

        /// <summary>
        /// If CourseId has a value it is returned even when ArticleId is also set; if CourseId is
        /// null, ArticleId is returned, and it may itself be null.
        /// </summary>
        public Guid? ItemId => CourseId.HasValue ? CourseId : ArticleId;

        /// <summary>
        /// The article name is used whenever CourseName is null or empty, even if CourseId has a
        /// value.
        /// </summary>
        public string ItemName => string.IsNullOrEmpty(CourseName) ? ArticleName : CourseName;

        /// <summary>
        /// The 0% format multiplies by 100, so PercentComplete holds a fraction: 0.75 exports as
        /// 75% and 1.0 as 100%.
        /// </summary>
        [Export(
            Header = "% Complete", 
            Format = "0%",
            SortOrder = 12
        )]
        public double PercentComplete { get; set; }

        [Export(
            Header = "Due Date",
            SortOrder = 13
        )]
        public DateTime? DueDate { get; set; }

        [DoNotSync]
        [Export(
            Header = "{Course} Length (min)", 
            SortOrder = 14
        )]
        public int? CompletionTime { get; set; }

        [Export(
            Header = "Duration (min)", 
            SortOrder = 15
        )]
        public int? Duration { get; set; }
        
        /// <summary>
        /// Uses the same fractional scale and 0% format as PercentComplete, and can be null.
        /// </summary>
        [Export(
            Header = "Final Score", 
            Format = "0%",
            SortOrder = 16
        )]
        public double? FinalScore { get; set; }

        [Export(
            Header = "Completed",
            SortOrder = 17
        )]
        public DateTime? DateCompleted { get; set; }

        /// <summary>
        /// A plain nullable int with no export attribute, separate from the SortOrder settings
        /// inside the Export attributes.
        /// </summary>
        public int? SortOrder { get; set; }
    }
}
