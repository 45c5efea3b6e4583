/*
 * Checks that an article shows pending published changes only while the base Content Published
 * flag is set and VersionPublished is not; the test sets Published through the base type.
 */
using Garmerio.API.Models.Content;
using Xunit;

namespace Garmerio.API.Models.Tests
{
    public class ContentStateTests
    {
        [Fact]
        public void ChangesArePendingOnlyWhenPublishedButNotTheVersion()
        {
            var article = new Article();
            Assert.False(article.PublishedChangesPending);
            ((Core.Models.Content)article).Published = true;
            Assert.True(article.Published);
            Assert.True(article.PublishedChangesPending);
            article.VersionPublished = true;
            Assert.False(article.PublishedChangesPending);
        }
    }
}
