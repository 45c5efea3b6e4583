/*
 * Defines a statement content block whose only field is rich-text markup, shown as large bold text
 * between two gray bars.
 */
using System;
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Content
{
    [Serializable]
    [ContentUnit(Category = "Statements", IconClass = "fal fa-align-center", IconColor = "primary", BlockName = "Statement A", Description = "Larger bold text between gray bars", PreviewImageUrl = "/_asset-cache/images/unit-preview-statement-a.jpg")]
    public class StatementAUnit : ContentUnitBase
    {
       
        /// <summary>
        /// Markup starts as an empty string to match its DefaultValue, and RequiredText gives the
        /// message tied to the Required rule.
        /// </summary>
        [RichTextField(SortOrder = 1, TabpHorizontalLabelWidthRem = 16.0, TablHorizontalLabelWidthRem = 16.0, Label = "Statement Text", Description = "Large text between two gray bars", ToolbarScale = 0.8, RequiredText = "Statement is required")]
        [Required, DefaultValue("")]
        public string Markup { get; set; } = "";
    }
}
