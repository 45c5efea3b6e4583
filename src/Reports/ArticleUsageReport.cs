/*
 * Holds aggregate article counts: total, published, unpublished, liked and disliked. The class is
 * marked non-exportable, and none of its counts has an Export column.
 */
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(Name = "Usage Statistics", Icon = "fal fa-tachometer", Exportable = false), DoNotSync]
    public class ArticleUsageReport
    {
        #region Properties

        public int Count { get; set; }

        public int PublishedCount { get; set; }

        public int UnpublishedCount { get; set; }

        public int LikedCount { get; set; }

        public int DislikedCount { get; set; }

        #endregion

    }
}
