/*
 * Checks the derived fields of a learning report row and the attributes that drive export: the
 * order of columns by SortOrder and which reports are exportable.
 */
using System;
using System.Linq;
using System.Reflection;
using Garmerio.API.Models.Reports;
using Garmerio.Core.Models.Attributes;
using Xunit;

namespace Garmerio.API.Models.Tests
{
    public class ReportTests
    {
        [Fact]
        public void LearningRowPrefersTheCourseAndJoinsSetNames()
        {
            var articleId = Guid.NewGuid();
            // With an empty CourseName and no CourseId, the row falls back to the article for both
            // ItemId and ItemName. A name with only one part set shows just that part.
            var row = new LearningReport { ArticleId = articleId, CourseName = "", ArticleName = "Article", MemberFirstName = "Ana", ManagerLastName = "Lee" };
            Assert.Equal(articleId, row.ItemId);
            Assert.Equal("Article", row.ItemName);
            Assert.Equal("Ana", row.MemberFullName);
            Assert.Equal("Lee", row.ManagerFullname);

            // Once a course Id and name are set, they take over from the article, and the member
            // name joins both parts.
            row.CourseId = Guid.NewGuid();
            row.CourseName = "Course";
            row.MemberLastName = "Lee";
            Assert.Equal(row.CourseId, row.ItemId);
            Assert.Equal("Course", row.ItemName);
            Assert.Equal("Ana Lee", row.MemberFullName);
        }

        [Fact]
        public void ExportColumnsFollowSortOrderAndSummariesAreNotExportable()
        {
            // Reads the Export attribute of each property, drops properties that have none and
            // orders the rest by SortOrder.
            var headers = typeof(LearningReport).GetProperties()
                .Select(p => p.GetCustomAttribute<ExportAttribute>())
                .Where(a => a != null)
                .OrderBy(a => a.SortOrder)
                .Select(a => a.Header);
            Assert.Equal(new[] { "Member ID", "Last Name", "First Name", "Title" }, headers.Take(4));

            Assert.False(typeof(ArticleUsageReport).GetCustomAttribute<ReportAttribute>().Exportable);
            Assert.True(typeof(LearningReport).GetCustomAttribute<ReportAttribute>().Exportable);
        }
    }
}
