/*
 * Describes completions per date for a trend view. The completion date and count carry Export
 * columns, while member, course, final score and failure count have none.
 */
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(Name = "{Course} Completion Trend", Icon = "fal fa-badge-check", RefreshNightly = true)]    
    public class CourseCompletionTrendReport
    {
        #region Properties

        public Guid MemberId { get; set; }
        
        public Guid CourseId { get; set; }

        /// <summary>
        /// Marked as a UTC date and formatted month/day/year without leading zeros.
        /// </summary>
        [Export(Header = "Date", UTCDate = true, Format = "M/d/yyyy", SortOrder = 0)]
        public DateTime DateCompleted { get; set; }

        public double? FinalScore { get; set; }

        [DoNotSync, Export(Header = "Completions", SortOrder = 1)]
        public int NumCompletions { get; set; }

        [DoNotSync]
        public int NumFailures { get; set; }

        #endregion
    }
}
