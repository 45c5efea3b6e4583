/*
 * Defines a lesson as course content made of ordered units and a question bank. It also defines
 * LessonProgress, a separate entity that records which units a member has completed. A Lesson
 * refers to its progress through the Progress property, and LessonProgress points back through
 * LessonId and an optional CourseId.
 */
using Garmerio.Core.Models;
using System;
using Newtonsoft.Json;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;
using System.ComponentModel.Design;

namespace Garmerio.API.Models.Content
{
    [Serializable]
    [TreeItem()]
    [CanPreview()]
    [MetaData(Name = "Lesson")]
    public class Lesson : CourseContent
    {

        public Lesson()
        {
            // Creates the units and questions containers; Progress is left null.
            Units = new();
            Questions = new EntityList<Question>();
        }

        /// <summary>
        /// Has no Required attribute, unlike Event's Excerpt, though it declares the same 10 to
        /// 1000 character bounds.
        /// </summary>
        [IsContentSetting()]
        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 10, Label = "Excerpt", Description = "Single paragraph that appears in details and navigation", Placeholder = "Add an excerpt", MinLength = 10, MaxLength = 1000, AutoHeight = true, AllowEnter = false)]
        [CardExcerpt]
        public string Excerpt { get; set; }

        /// <summary>
        /// Nullable minutes: MinValue 1 and IntegerOnly declare whole minutes of at least one,
        /// while null means no estimate.
        /// </summary>
        [IsContentSetting()]
        [NumericField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 15, Label = "Time to Complete", Description = "Approximate time in minutes to complete this lesson", MinValue = 1, Step = 1, IntegerOnly = true)]
        public int? CompletionTime { get; set; }

        /// <summary>
        /// Typed as UnitBase, so instances of any UnitBase subclass can be placed here.
        /// </summary>
        [UnitsField(SortOrder = 20, SeparatorDescription = "Add content blocks using the <i class='fal fa-plus-circle'></i> buttons. Place sections with other blocks under them to create a single page of content. Drag and drop the blocks to order them.")]
        [IgnoreInLists]
        public PropertyList<UnitBase> Units { get; set; }

        /// <summary>
        /// Marked DoNotSync and kept apart from Units; nothing in this class keeps it equal to the
        /// number of units.
        /// </summary>
        [DoNotSync]
        public int NumUnits { get; set; }

        [ListView(ListName = "Question Bank", Icon = "fal fa-question-circle")]
        [IgnoreInLists]
        public EntityList<Question> Questions { get; set; }

        public LessonProgress Progress { get; set; }

    }

    /// <summary>
    /// Marked DoNotVersion. Each record ties one member to one lesson through two required ids.
    /// </summary>
    [Serializable]
    [DoNotVersion]
    public class LessonProgress : DataEntity
    {

        public LessonProgress()
        {
            // Starts as an empty array, so a fresh record reports zero completed units rather than
            // null.
            CompletedUnits = new Guid[0];
        }

        [Required()]
        public Guid MemberId { get; set; }

        [Required()]
        public Guid LessonId { get; set; }

        /// <summary>
        /// Optional, so a progress record can exist without a course id.
        /// </summary>
        public Guid? CourseId { get; set; }

        /// <summary>
        /// C# arrays have a fixed length, so recording another completed unit means assigning a
        /// new, longer array.
        /// </summary>
        public Guid[] CompletedUnits { get; set; }

    }
}
