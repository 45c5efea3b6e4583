/*
 * Defines one point of a signup trend: a date and a count of new member signups. The date is
 * exported with UTCDate set and the M/d/yyyy format, and both properties use SortOrder 0.
 */
using System;
using System.Linq.Expressions;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(
        Name = "New Member Signups Trend", 
        Icon = "fal fa-user-plus"
    )]
    [DoNotSync]
    public class NewMemberSignupsReport
    {
        [Export(
            Header = "Date", 
            Format = "M/d/yyyy",
            UTCDate = true,
            SortOrder = 0
        )]
        public DateTime Date { get; set; }

        [Export(
            Header = "Signups", 
            SortOrder = 0
        )]
        public int NumSignups { get; set; }
    }
}
