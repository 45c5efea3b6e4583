/*
 * Holds headline people figures: back-office users, members, teams and sign-ins. Like the course
 * usage summary, it uses the name Usage Statistics and its report attribute sets Exportable to
 * false.
 */
using System;
using System.Linq.Expressions;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(
        Name = "Usage Statistics", 
        Icon = "fal fa-tachometer",
        Exportable = false
    )]
    [DoNotSync]
    public class PeopleUsageReport
    {
        public int BackOfficeUserCount { get; set; }

        public int MemberCount { get; set; }

        public int TeamCount { get; set; }

        public int SignInCount { get; set; }
    }
}
