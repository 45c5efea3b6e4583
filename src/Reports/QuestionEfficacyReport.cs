/*
 * Defines one row of a question efficacy report that ties a question to its lesson and course,
 * with the question text and a failure percentage. MemberId and Correct carry no export attribute,
 * so a row can also hold one member's answer outcome beside the exported columns.
 */
using System;
using System.Linq.Expressions;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(
        Name = "Question Efficacy", 
        Icon = "fal fa-alarm-exclamation", 
        RefreshHours = 1,
        HasDetailPage = true
    )]
    public class QuestionEfficacyReport
    {
        public Guid MemberId { get; set; }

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

        [Export(
            Header = "Lesson ID",
            SortOrder = 2
        )]
        public Guid LessonId { get; set; }

        [DoNotSync]
        [Export(
            Header = "Lesson",
            SortOrder = 3
        )]
        public string LessonName { get; set; }

        [Export(
            Header = "Question ID",
            SortOrder = 4
        )]
        public Guid QuestionId { get; set; }

        /// <summary>
        /// The question text is the only property in this report that carries StripHtml.
        /// </summary>
        [StripHtml]
        [Export(
            Header = "Question",
            SortOrder = 5
        )]
        public string QuestionText { get; set; }

        public bool Correct { get; set; }

        /// <summary>
        /// Exported with the 0% format, so a fraction such as 0.25 shows as 25%.
        /// </summary>
        [DoNotSync]
        [Export(
            Header = "% Failure", 
            Format = "0%",
            SortOrder = 6
        )]
        public double PercentFailure { get; set; }
    }
}
