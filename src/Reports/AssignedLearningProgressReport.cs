/*
 * Describes a member's progress on one assigned course, article or collection, each given by a
 * nullable ID and name pair. Completion is a fraction shown through the "0%" format.
 */
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(Name = "Assigned Learning Progress", Icon = "fal fa-tasks", RefreshHours = 1, HasDetailPage = true)]
    public class AssignedLearningProgressReport
    {
        #region Properties

        /// <summary>
        /// Carries no Export header, unlike the properties numbered 0 to 6 below.
        /// </summary>
        public Guid MemberId { get; set; }

        [Export(Header = "{Course} ID", SortOrder = 0)]
        public Guid? CourseId { get; set; }

        [DoNotSync, Export(Header = "{Course}", SortOrder = 1)]
        public string CourseName { get; set; }

        [Export(Header = "{Article} ID", SortOrder = 2)]
        public Guid? ArticleId { get; set; }

        [DoNotSync, Export(Header = "{Article}", SortOrder = 3)]
        public string ArticleName { get; set; }

        [Export(Header = "{Collection} ID", SortOrder = 4)]
        public Guid? CollectionId { get; set; }

        [DoNotSync, Export(Header = "{Collection}", SortOrder = 5)]
        public string CollectionName { get; set; }

        [Export(Header = "% Complete", Format = "0%", SortOrder = 6)]
        public double PercentComplete { get; set; }
        #endregion

    }
}
