/*
 * Defines the root-level completion block that editors can add to a course's completion page. The
 * ContentUnit attribute sets its category, icon, preview and background images, and marks it as a
 * specific unit with advanced options hidden.
 */
using System;
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Content
{
      [Serializable]
      [ContentUnit(
            IsRootLevel=true,
            HideAdvancedOptions = true,
            Category = "Completion",
            IconClass = "fal fa-flag-checkered",
            IconColor = "primary",
            BlockName = "Course Complete",
            Description = "Displays a course complete message with final score",
            PreviewImageUrl = "/_asset-cache/images/unit-preview-course-complete.jpg",
            BackgroundImageUrl = "/_asset-cache/images/certificate-background.jpg",
            SpecificUnit = true)]
      public class CourseCompleteUnit : UnitBase
      {
            /// <summary>
            /// A yes or no toggle, first in the block's editor, for whether the final score is
            /// included in the message.
            /// </summary>
            [CheckboxField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  Label = "Show Final Score",
                  Description = "Include the user's final score",
                  TrueLabel = "Yes",
                  FalseLabel = "No",
                  SortOrder = 0
                  )]
            public bool ShowFinalScore { get; set; }            
      }  
}
