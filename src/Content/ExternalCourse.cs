/*
 * Defines an imported course as a Course subclass with gating flags, a type value, an outline and
 * a single zip course file of up to 5 MB. The constructor creates the file container, so it is
 * non-null on a new instance.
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
    [MetaData(Name = "Imported Course", Icon = "fal fa-chalkboard", IconColor = "var(--cs-color-primary-contrast)", IconBackground = "var(--cs-color-primary)")]
    public class ExternalCourse : Course
    {

        public ExternalCourse()
        {
            // The three flags start false and Type starts at its enum's zero value.
            File = new PropertyItem<ContentFile>();
        }

        /// <summary>
        /// Gated, MustCompleteLessons and MustPassQuizzes have no field attributes, unlike
        /// CourseOutline and File.
        /// </summary>
        public bool Gated { get; set; }
        public bool MustCompleteLessons { get; set; }
        public bool MustPassQuizzes { get; set; }
        public ExternalCourseType Type { get; set; }

        [RichTextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, ToolbarScale = 0.8, SortOrder = 19, Label = "Course Outline", Description = "List of lessons contained within this course", Placeholder = "Add a course outline")]
        public string CourseOutline { get; set; }

        /// <summary>
        /// MaxFiles of 1 and the zip-only extension list limit this container to one archive.
        /// </summary>
        [FileField(SeparatorLabel = "Course File", SeparatorDescription = "Zip file containing HTML course contents.", TabpHorizontalLabelWidthRem = 0, TablHorizontalLabelWidthRem = 0, SortOrder = 20, Label = "", Description = "", FileTypeExtensions = new string[] { "zip" }, MaxFileSizeMb = 5, MaxFiles = 1)]
        public PropertyItem<ContentFile> File { get; set; }

    }
}
