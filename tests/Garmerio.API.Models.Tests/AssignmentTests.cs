/*
 * Checks how an assignment derives its display names: the full name from whichever name parts are
 * set, and the item name from a loaded content item or else from the stored names.
 */
using Garmerio.API.Models.Content;
using Xunit;

namespace Garmerio.API.Models.Tests
{
    public class AssignmentTests
    {
        [Fact]
        public void UserFullNameTrimsAMissingPart()
        {
            Assert.Equal("Ann", new Assignment { UserFirstName = "Ann" }.UserFullName);
            Assert.Equal("", new Assignment().UserFullName);
        }

        [Fact]
        public void ItemNamePrefersALoadedContentItemThenTheStoredNames()
        {
            var assignment = new Assignment { CourseName = "Course", ArticleName = "Article" };
            Assert.Equal("Course", assignment.ItemName);

            // With a Collection as Item the result stays Course, and it changes only once
            // CollectionName is set; an Article as Item then overrides every stored name.
            assignment.Item = new Collection { Name = "Not content" };
            Assert.Equal("Course", assignment.ItemName);

            assignment.CollectionName = "Collection";
            Assert.Equal("Collection", assignment.ItemName);

            assignment.Item = new Article { Name = "Loaded" };
            Assert.Equal("Loaded", assignment.ItemName);
        }

        [Fact]
        public void ItemNameReadsTheNameSetOnACourseOrArticleAssignment()
        {
            Assert.Equal("Course", new CourseAssignment { CourseName = "Course" }.ItemName);
            Assert.Equal("Article", new ArticleAssignment { ArticleName = "Article" }.ItemName);
        }
    }
}
