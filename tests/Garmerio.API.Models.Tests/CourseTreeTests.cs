/*
 * Checks lookups and edits on a course's lesson tree. It covers finding nested lessons by Id,
 * replacing and deleting items at any depth, and what unknown or malformed Ids return.
 */
using System;
using System.Linq;
using Garmerio.API.Models.Content;
using Xunit;

namespace Garmerio.API.Models.Tests
{
    public class CourseTreeTests
    {
        [Fact]
        public void FindsReplacesAndDeletesLessonsInTheTree()
        {
            var nested = new Lesson { Id = Guid.NewGuid(), Name = "Nested" };
            var first = new Lesson { Id = Guid.NewGuid(), Name = "First" };
            var second = new Lesson { Id = Guid.NewGuid(), Name = "Second" };
            second.Children.Add(nested);
            var course = new Course { Id = Guid.NewGuid() };
            course.Children.Add(first);
            course.Children.Add(second);

            Assert.Same(nested, course.GetLesson(nested.Id.Value));

            // The replacement shares the nested lesson's Id, so ReplaceItem swaps it in place
            // inside Second's children.
            var replacement = new Lesson { Id = nested.Id, Name = "Replacement" };
            Assert.True(course.ReplaceItem(replacement));
            Assert.Same(replacement, course.Children[1].Children.Single());

            Assert.True(course.DeleteItem(first));
            Assert.Same(second, course.Children.Single());

            // Deleting an Id found in no list returns false and leaves both levels of the tree as
            // they were.
            Assert.False(course.DeleteItem(new Lesson { Id = Guid.NewGuid() }));
            Assert.Same(second, course.Children.Single());
            Assert.Same(replacement, second.Children.Single());
        }

        [Fact]
        public void LookupsFindTheCourseAndNestedLessonsAndFallBackForUnknownIds()
        {
            var nested = new Lesson { Id = Guid.NewGuid() };
            var lesson = new Lesson { Id = Guid.NewGuid() };
            lesson.Children.Add(nested);
            var course = new Course { Id = Guid.NewGuid() };
            course.Children.Add(lesson);

            // GetUnknownItem matches the course's own Id as well as nested lessons, and it also
            // takes the Id as a string.
            Assert.Same(course, course.GetUnknownItem(course.Id.Value));
            Assert.Same(nested, course.GetUnknownItem(nested.Id.ToString()));
            Assert.Null(course.GetUnknownItem(Guid.NewGuid()));

            // For an unknown Id, GetLesson returns a lesson with a null Id rather than null. A
            // string that is not a Guid throws FormatException, here and in ContainsItem.
            var missing = course.GetLesson(Guid.NewGuid());
            Assert.NotNull(missing);
            Assert.Null(missing.Id);
            Assert.Throws<FormatException>(() => course.GetLesson("not-a-guid"));

            Assert.True(course.ContainsItem<Lesson>(nested.Id.Value));
            Assert.False(course.ContainsItem<Lesson>(Guid.NewGuid()));
            Assert.False(course.ContainsItem<Lesson>(Guid.NewGuid().ToString()));
            Assert.Throws<FormatException>(() => course.ContainsItem<Lesson>("not-a-guid"));
        }
    }
}
