/*
 * Holds aggregate community counts of topics, discussions, replies, likes and dislikes. The class
 * is marked non-exportable, and none of its counts has an Export column.
 */
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(Name = "Usage Statistics", Icon = "fal fa-tachometer", Exportable = false), DoNotSync]
    public class CommunityUsageReport
    {
        #region Properties

        public int TopicCount { get; set; }

        public int DiscussionCount { get; set; }

        public int ReplyCount { get; set; }

        public int LikedCount { get; set; }

        public int DislikedCount { get; set; }

        #endregion

    }
}
