/*
 * Defines one point of a sign-in trend: a date and the number of sign-ins counted for it. The date
 * is exported with UTCDate set and the M/d/yyyy format, which prints month and day without leading
 * zeros.
 */
using System;
using System.Linq.Expressions;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(
        Name = "Member Sign-Ins Trend", 
        Icon = "fal fa-user-unlock"
    )]
    [DoNotSync]
    public class MemberSignInsReport
    {
        [Export(
            Header = "Date", 
            Format = "M/d/yyyy",
            UTCDate = true,
            SortOrder = 0
        )]
        public DateTime Date { get; set; }

        [Export(
            Header = "Sign-Ins", 
            SortOrder = 1
        )]
        public int NumSignins { get; set; }
    }
}
