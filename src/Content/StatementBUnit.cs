/*
 * Defines a statement content block that holds rich-text markup and a bar color. The color comes
 * from a picker with seven named options, with ShowNone set, and each option is stored as a
 * lowercase key.
 */
using System;
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Content
{
    /// <summary>
    /// Bar color labels map by position to stored keys, so "Gray" stores "light", not "gray". The
    /// property starts at "primary", which matches its DefaultValue.
    /// </summary>
    [Serializable]
    [ContentUnit(Category = "Statements", IconClass = "fal fa-align-center", IconColor = "primary", BlockName = "Statement B", Description = "Larger bold text below a colored bar", PreviewImageUrl = "/_asset-cache/images/unit-preview-statement-b.jpg")]
    public class StatementBUnit : ContentUnitBase
    {
       
        /// <summary>
        /// SortOrder 0 here and 1 on BarColor order the text field ahead of the color. Markup
        /// starts empty to match its DefaultValue.
        /// </summary>
        [RichTextField(SortOrder = 0, TabpHorizontalLabelWidthRem = 16.0, TablHorizontalLabelWidthRem = 16.0, Label = "Statement Text", Description = "Large text below a colored bar", ToolbarScale = 0.8, RequiredText = "Statement is required")]
        [Required, DefaultValue("")]
        public string Markup { get; set; } = "";
        /// <summary>
        /// Line Color
        /// </summary>
        [ColorPickerField(SortOrder = 1, TabpHorizontalLabelWidthRem = 16.0, TablHorizontalLabelWidthRem = 16.0, Label = "Bar Color", Description = "Color of the top line", ShowNone = true, Labels = new string[] { "Dark", "Gray", "White", "Primary", "Secondary", "Tertiary", "Quaternary" }, Values = new object[] { "dark", "light", "white", "primary", "secondary", "tertiary", "quaternary" }, RequiredText = "Bar color is required")]
        [Required, DefaultValue("primary")]
        public string BarColor { get; set; } = "primary";
    }
}
