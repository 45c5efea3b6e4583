/*
 * Defines one row of a per-topic statistics report. It holds the topic ID and name, counts of
 * discussions, posts, likes and dislikes, and the publish and last-edit dates. The SortOrder
 * values run from 0 through 7 with no gaps.
 */
using System;
using System.Linq.Expressions;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;

namespace Garmerio.API.Models.Reports
{
    [Serializable]
    [Report(
        Name = "Topic Statistics", 
        Icon = "fal fa-comment-alt", 
        RefreshHours = 1,
        HasDetailPage = true
    )]
    public class TopicStatisticsReport
    {
        [Export(
            Header = "Topic ID",
            SortOrder = 0
        )]
        public Guid TopicId { get; set; }

        [DoNotSync]
        [Export(
            Header = "Topic",
            SortOrder = 1
        )]
        public string TopicName { get; set; }
        
        /// <summary>
        /// The four counts are ints that default to 0 when no value is set.
        /// </summary>
        [Export(
            Header = "Discussions", 
            SortOrder = 2
        )]
        public int NumDiscussions { get; set; }
        
        [Export(
            Header = "Posts", 
            SortOrder = 3
        )]
        public int NumPosts { get; set; }

        [Export(
            Header = "Likes", 
            SortOrder = 4
        )]
        public int NumLikes { get; set; }

        [Export(
            Header = "Dislikes", 
            SortOrder = 5
        )]
        public int NumDislikes { get; set; }

        /// <summary>
        /// DatePublished is nullable while LastUpdated is not, so only the publish date can be
        /// absent.
        /// </summary>
        [Export(
            Header = "Published", 
            SortOrder = 6
        )]
        public DateTime? DatePublished { get; set; }

        [Export(
            Header = "Last Edited", 
            SortOrder = 7
        )]
        public DateTime LastUpdated { get; set; }
    }
}
