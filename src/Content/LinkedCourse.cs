/*
 * Defines a linked course as a Course subclass with the same gating flags and outline as
 * ExternalCourse, but with a required URL instead of an uploaded file.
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
    [MetaData(Name = "Linked Course", Icon = "fal fa-chalkboard", IconColor = "var(--cs-color-primary-contrast)", IconBackground = "var(--cs-color-primary)")]
    public class LinkedCourse : Course
    {

        /// <summary>
        /// Plain flags with no field attributes; all start false on a new instance.
        /// </summary>
        public bool Gated { get; set; }
        public bool MustCompleteLessons { get; set; }
        public bool MustPassQuizzes { get; set; }

        [RichTextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, ToolbarScale = 0.8, SortOrder = 19, Label = "Course Outline", Description = "List of lessons contained within this course", Placeholder = "Add a course outline")]
        public string CourseOutline { get; set; }

        /// <summary>
        /// Required, with sort order 20, the same slot the file field takes in ExternalCourse.
        /// </summary>
        [Required()]
        [UrlField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 20, Label = "Link", RequiredText = "Link is required")]
        public string Link { get; set; }

    }
}
