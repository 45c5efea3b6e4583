/*
 * Holds summary figures for course usage: total, published and unpublished counts, a liked count
 * and an average completion time. Its report attribute sets Exportable to false, and none of its
 * properties carries an export attribute.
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
    public class CourseUsageReport
    {
        public int Count { get; set; }

        public int PublishedCount { get; set; }

        public int UnpublishedCount { get; set; }

        public int LikedCount { get; set; }

        public int AverageCompletionTime { get; set; }
    }
}
