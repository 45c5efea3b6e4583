/*
 * Defines a sign-in detail row holding the date, member ID, name parts, job title and location. A
 * FullName property joins the name parts.
 */
using System;
using System.Linq.Expressions;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(
        Name = "Member Sign-Ins", 
        Icon = "fal fa-user-unlock",
        HasDetailPage = true
    )]
    [DoNotSync]
    public class MemberSignInDetailReport
    {
        [Export(
            Header = "Date", 
            SortOrder = 0
        )]
        public DateTime Date { get; set; }

        [Export(
            Header = "Member ID",
            SortOrder = 1
        )]
        public Guid MemberId { get; set; }

        [Export(
            Header = "First Name", 
            SortOrder = 3
        )]
        public string FirstName { get; set; }

        /// <summary>
        /// Last name has SortOrder 2 and first name 3, so the last name column comes before the
        /// first.
        /// </summary>
        [Export(
            Header = "Last Name", 
            SortOrder = 2
        )]
        public string LastName { get; set; }

        /// <summary>
        /// Ann and Lee give "Ann Lee"; if either part is null or empty, the other part is returned
        /// with no separating space.
        /// </summary>
        public string FullName => FirstName + ((!string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(LastName)) ? " " : "") + LastName;

        [Export(
            Header = "Title", 
            SortOrder = 4
        )]
        public string JobTitle { get; set; }

        [Export(
            Header = "Location", 
            SortOrder = 5
        )]
        public string Location { get; set; }
    }
}
