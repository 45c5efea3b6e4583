/*
 * Defines a layout content block that inserts vertical space between blocks. Its one setting is a
 * size chosen from a five-option radio list, and the stored value is one of five lowercase keys.
 */
using System;
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Content
{
    [Serializable]
    [ContentUnit(IsLayoutBlock = true, Category = "Layout", IconClass = "far fa-line-height", IconColor = "white", BlockName = "Block Spacer", Description = "Inserts extra vertical space between content blocks under a section container")]
    public class SpacerUnit : ContentUnitBase
    {
        public SpacerUnit()
        {
            // Each instance built through this constructor carries the IsSpacer flag set to true.
            IsSpacer = true;
        }

        /// <summary>
        /// Labels and Values pair by position, so picking "Half Section" stores "half". The
        /// initializer matches DefaultValue, so a new unit starts at "default".
        /// </summary>
        [RadioListField(SortOrder = 0, TabpHorizontalLabelWidthRem = 16.0, TablHorizontalLabelWidthRem = 16.0, Label = "Spacer Size", Description = "The height of the spacer", Labels = new string[] { "Default (use section spacing)", "Paragraph", "Third Section", "Half Section", "Full Section" }, Values = new object[] { "default", "paragraph", "third", "half", "full" }, RequiredText = "Spacer size is required")]
        [Required, DefaultValue("default")]
        public string SpacerSize { get; set; } = "default";
    }
}
