/*
 * Holds the ordered content blocks shown when a course is finished, with a Course property
 * pointing back to the course. The units list starts empty, while Course is not set by the
 * constructor and stays null until assigned. CanPreview is applied at class level.
 */
using System;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;

namespace Garmerio.API.Models.Content
{
     [Serializable]
     [CanPreview]
      public class CourseCompletionContent : TreeContent
      {
            public CourseCompletionContent()
            {
                  Units = new PropertyList<UnitBase>();
            }

            [UnitsField(
              SortOrder = 0,
              SeparatorDescription = "Add content blocks using the <i class='fal fa-plus-circle'></i> buttons. Place sections with other blocks under them to create a single page of content. Drag and drop the blocks to order them.")]
            public PropertyList<UnitBase> Units { get; set; }
            public Course Course { get; set; }
      }
}
