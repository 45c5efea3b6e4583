/*
 * Defines one row of a per-discussion statistics report. It holds the discussion and author
 * identity, counts of replies, hidden replies, likes and dislikes, and creation and last-activity
 * times. The author's first and last names are stored separately and joined by AuthorFullName,
 * which has no export attribute.
 */
using System;
using System.Linq.Expressions;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(
        Name = "Discussion Statistics", 
        Icon = "fal fa-comments-alt", 
        RefreshHours = 1,
        HasDetailPage = true
    )]
    public class DiscussionStatisticsReport
    {
        [Export(
            Header = "Discussion ID",
            SortOrder = 0
        )]
        public Guid DiscussionId { get; set; }

        [DoNotSync]
        [Export(
            Header = "Discussion",
            SortOrder = 1
        )]
        public string DiscussionName { get; set; }

        [Export(
            Header = "Author ID",
            SortOrder = 2
        )]
        public Guid AuthorId { get; set; }

        /// <summary>
        /// First name has SortOrder 4 and last name 3, so the last name has the lower position of
        /// the two name columns.
        /// </summary>
        [DoNotSync]
        [Export(
            Header = "Author First Name", 
            SortOrder = 4
        )]
        public string AuthorFirstName { get; set; }

        [DoNotSync]
        [Export(
            Header = "Author Last Name", 
            SortOrder = 3
        )]
        public string AuthorLastName { get; set; }

        /// <summary>
        /// A space is inserted only when both parts are non-empty. Ann and Lee give "Ann Lee", null
        /// and Lee give "Lee", and two nulls give an empty string, because C# concatenation treats
        /// null as empty.
        /// </summary>
        public string AuthorFullName => AuthorFirstName + ((!string.IsNullOrEmpty(AuthorFirstName) && !string.IsNullOrEmpty(AuthorLastName)) ? " " : "") + AuthorLastName;

        [Export(
            Header = "Replies", 
            SortOrder = 5
        )]
        public int NumReplies { get; set; }
        
        [Export(
            Header = "Hidden Replies", 
            SortOrder = 6
        )]
        public int NumHiddenReplies { get; set; }

        [Export(
            Header = "Likes", 
            SortOrder = 7
        )]
        public int NumLikes { get; set; }

        [Export(
            Header = "Dislikes", 
            SortOrder = 8
        )]
        public int NumDislikes { get; set; }
        
        [Export(
            Header = "Created", 
            SortOrder = 9
        )]
        public DateTime DateCreated { get; set; }

        [Export(
            Header = "Last Activity", 
            SortOrder = 10
        )]
        public DateTime LastActivity { get; set; }
    }
}
