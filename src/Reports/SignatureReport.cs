/*
 * Defines one row of a signature report: an article, a member and that member's manager, with a
 * due date and the date signed. Member and manager names are kept as separate parts. Two computed
 * full-name properties join them, and neither is exported.
 */
using System;
using System.Linq.Expressions;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(
        Name = "Signature Report", 
        Icon = "fal fa-signature", 
        RefreshHours = 1,
        HasDetailPage = true
    )]
    public class SignatureReport
    {
        [Export(
            Header = "{Article} ID",
            SortOrder = 0
        )]
        public Guid ArticleId { get; set; }

        [DoNotSync]
        [Export(
            Header = "{Article}",
            SortOrder = 1
        )]
        public string ArticleName { get; set; }

        [Export(
            Header = "Member ID",
            SortOrder = 2
        )]
        public Guid MemberId { get; set; }

        /// <summary>
        /// First name has SortOrder 4 and last name 3, so the last name column comes first; the
        /// manager pair repeats this pattern with 7 and 6.
        /// </summary>
        [DoNotSync]
        [Export(
            Header = "First Name", 
            SortOrder = 4
        )]
        public string MemberFirstName { get; set; }

        [DoNotSync]
        [Export(
            Header = "Last Name", 
            SortOrder = 3
        )]
        public string MemberLastName { get; set; }

        public string MemberFullName => MemberFirstName + ((!string.IsNullOrEmpty(MemberFirstName) && !string.IsNullOrEmpty(MemberLastName)) ? " " : "") + MemberLastName;

        /// <summary>
        /// ManagerId is a non-nullable Guid here, unlike the nullable ManagerId in the learning
        /// report.
        /// </summary>
        [DoNotSync]
        [Export(
            Header = "Manager ID", 
            SortOrder = 5
        )]
        public Guid ManagerId { get; set; }

        [DoNotSync]
        [Export(
            Header = "Manager First Name", 
            SortOrder = 7
        )]
        public string ManagerFirstName { get; set; }

        [DoNotSync]
        [Export(
            Header = "Manager Last Name", 
            SortOrder = 6
        )]
        public string ManagerLastName { get; set; }

        /// <summary>
        /// Ann and Lee give "Ann Lee", and a null or empty part drops the space, so a lone last
        /// name comes back unpadded.
        /// </summary>
        public string ManagerFullname => ManagerFirstName + ((!string.IsNullOrEmpty(ManagerFirstName) && !string.IsNullOrEmpty(ManagerLastName)) ? " " : "") + ManagerLastName;

        [Export(
            Header = "Due Date",
            SortOrder = 8
        )]
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// DateSigned and DueDate are both nullable, so a row can exist before any signature is
        /// recorded.
        /// </summary>
        [Export(
            Header = "Signed", 
            SortOrder = 9
        )]
        public DateTime? DateSigned { get; set; }
    }
}
