/*
 * Defines one row of a per-course statistics report: ID, name, instructor and category, then
 * counts of lessons, questions, likes and comments, and publish and last-edit dates. Export
 * headers and SortOrder values label and position each column.
 */
using System;
using System.Linq.Expressions;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(
        Name = "{Course} Statistics", 
        Icon = "fal fa-chalkboard", 
        RefreshHours = 1,
        HasDetailPage = true
    )]
    public class CourseStatisticsReport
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
        /// The four counts are non-nullable ints, so an unset count is 0 rather than null.
        /// </summary>
        [Export(
            Header = "Lessons", 
            SortOrder = 4
        )]
        public int NumLessons { get; set; }
        
        [Export(
            Header = "Questions", 
            SortOrder = 5
        )]
        public int NumQuestions { get; set; }

        [Export(
            Header = "Likes", 
            SortOrder = 6
        )]
        public int NumLikes { get; set; }

        [Export(
            Header = "Comments", 
            SortOrder = 7
        )]
        public int NumComments { get; set; }

        /// <summary>
        /// DatePublished is nullable while LastUpdated always holds a value; their SortOrder values
        /// 9 and 10 follow the comments count at 7.
        /// </summary>
        [Export(
            Header = "Published", 
            SortOrder = 9
        )]
        public DateTime? DatePublished { get; set; }

        [Export(
            Header = "Last Edited", 
            SortOrder = 10
        )]
        public DateTime LastUpdated { get; set; }
    }
}
