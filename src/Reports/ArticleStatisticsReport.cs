/*
 * Describes one row of a per-article statistics report: the article's identity, name, author and
 * category, its like, dislike, view and comment counts, and its publish and edit times. The Export
 * attributes name the columns and set their order from SortOrder 0 to 9. The Report attribute
 * carries the report's name, icon, hourly refresh and detail-page flag.
 */
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(Name = "{Article} Statistics", Icon = "fal fa-file-alt", RefreshHours = 1, HasDetailPage = true)]    
    public class ArticleStatisticsReport
    {
        #region Properties

        [Export(Header = "{Article} ID", SortOrder = 0)]
        public Guid ArticleId { get; set; }

        [DoNotSync, Export(Header = "{Article}", SortOrder = 1)]
        public string ArticleName { get; set; }

        [DoNotSync, Export(Header = "Author", SortOrder = 2)]
        public string Author { get; set; }

        [DoNotSync, Export(Header = "Category", SortOrder = 3)]
        public string Category { get; set; }        

        [Export(Header = "Likes", SortOrder = 4)]
        public int NumLikes { get; set; }

        [Export(Header = "Dislikes", SortOrder = 5)]
        public int NumDislikes { get; set; }

        [Export(Header = "Views", SortOrder = 6)]
        public int NumViews { get; set; }

        [Export(Header = "Comments", SortOrder = 7)]
        public int NumComments { get; set; }

        /// <summary>
        /// Nullable, so a row may carry no publish date; LastUpdated below is not nullable and
        /// reads as DateTime.MinValue when never set.
        /// </summary>
        [Export(Header = "Published", SortOrder = 8)]
        public DateTime? DatePublished { get; set; }

        [Export(Header = "Last Edited", SortOrder = 9)]
        public DateTime LastUpdated { get; set; }
        #endregion

    }
}
