/*
 * Defines one row of a per-course duration report. The row holds the course ID, name, instructor
 * and category, the course's stated length and the average time spent, each tagged with an export
 * header and a SortOrder.
 */
using System;
using System.Linq.Expressions;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(
        Name = "{Course} Duration", 
        Icon = "fal fa-clock", 
        RefreshHours = 1,
        HasDetailPage = true
    )]
    public class CourseDurationReport
    {
        [Export(
            Header = "{Course} ID",
            SortOrder = 0
        )]
        public Guid CourseId { get; set; }

        [DoNotSync]
        [Export(
            Header = "{Course}",
            SortOrder = 1
        )]
        public string CourseName { get; set; }

        [DoNotSync]
        [Export(
            Header = "Instructor", 
            SortOrder = 2
        )]
        public string Instructor { get; set; }

        [DoNotSync]
        [Export(
            Header = "Category", 
            SortOrder = 3
        )]
        public string Category { get; set; }

        /// <summary>
        /// Course length and average duration are both in minutes and both nullable, so either can
        /// be absent on a row.
        /// </summary>
        [DoNotSync]
        [Export(
            Header = "{Course} Length (min)", 
            SortOrder = 4
        )]
        public int? CompletionTime { get; set; }

        [Export(
            Header = "Average Duration (min)", 
            SortOrder = 5
        )]
        public int? AverageDuration { get; set; }
    }
}
