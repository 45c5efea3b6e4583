/*
 * Checks a course's completed time, the clamped share of a lesson's units, when progress counts as
 * completed, and how average scores are rounded.
 */
using System;
using Garmerio.API.Models.Content;
using Xunit;

namespace Garmerio.API.Models.Tests
{
    public class CourseProgressTests
    {
        /// <summary>
        /// Gives each lesson a fresh Id, and total defaults to 4 units, so a completed count of 4
        /// makes the lesson complete.
        /// </summary>
        private static Lesson NewLesson(int? time, int completed, int total = 4)
        {
            return new Lesson { Id = Guid.NewGuid(), CompletionTime = time, TotalUnits = total, CompletedUnits = completed };
        }

        [Fact]
        public void TimeCompletedSumsOnlyCompletedDirectLessonsWithATime()
        {
            var first = NewLesson(120, 4);
            first.Children.Add(NewLesson(60, 4));
            var course = new Course();
            course.Children.Add(first);
            course.Children.Add(NewLesson(300, 4));
            course.Children.Add(NewLesson(50, 3));
            course.Children.Add(NewLesson(null, 4));

            // Only complete top-level lessons that have a time count: 120 + 300 = 420. The nested
            // 60, the 50 of the 3-of-4 lesson and the null time are left out.
            Assert.Equal(420, course.TimeCompleted);
        }

        [Fact]
        public void PercentCompleteIsClampedAndZeroWithoutUnits()
        {
            Assert.Equal(0.75, NewLesson(null, 3).PercentComplete);
            Assert.False(NewLesson(null, 3).Complete);
            // 5 of 4 units clamps to 1.0, and a total of zero units gives 0.0.
            Assert.Equal(1.0, NewLesson(null, 5).PercentComplete);
            Assert.True(NewLesson(null, 5).Complete);
            Assert.Equal(0.0, NewLesson(null, 0).PercentComplete);
            Assert.Equal(0.0, NewLesson(null, 0, 0).PercentComplete);
        }

        [Fact]
        public void ProgressIsCompletedOnceDatedAndScoresAreRounded()
        {
            var progress = new CourseProgress { PercentComplete = 1 };
            Assert.False(progress.Completed);
            progress.DateCompleted = DateTime.UtcNow;
            Assert.True(progress.Completed);

            // 2 correct out of 3 answers is 0.666…, which rounds to 0.67; with no answers the
            // score is 0.
            Assert.Equal(0.67, new AverageScore { CorrectAnswers = 2, IncorrectAnswers = 1 }.Score);
            Assert.Equal(0, new AverageScore().Score);
        }
    }
}
