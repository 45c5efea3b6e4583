/*
 * Defines a list content unit whose items come from a single rich text value, which the field
 * description says is split by paragraph. Settings choose the bullet type and bullet color.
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
    [ContentUnit(Category = "Lists", IconClass = "fal fa-list", IconColor = "primary", BlockName = "List", Description = "A list of formatted text items with bullets, checkboxes, or numbers", PreviewImageUrl = "/_asset-cache/images/unit-preview-list.jpg")]
    public class ListUnit : ContentUnitBase
    {

        /// <summary>
        /// Searchable text in which each paragraph becomes one item, so three paragraphs make a
        /// three-item list. It is required but starts as an empty string.
        /// </summary>
        [Required()]
        [DefaultValue("")]
        [RichTextField(SortOrder = 0, SeparatorLabel = "List Content", SeparatorDescription = "Add list items below by pressing RETURN to separate them. Each paragraph will become a list item.", RequiredText = "List content is required", SimpleMode = true)]
        [Searchable]
        public string ListItems { get; set; } = "";

        /// <summary>
        /// Labels pair by position with values: Numbers stores number, Checkboxes stores checkbox
        /// and Circles stores bullet. The default is number.
        /// </summary>
        [Required()]
        [DefaultValue("number")]
        [IsContentSetting()]
        [RadioListField(SortOrder = 1, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "List Type", Description = "Style of list item bullets", Horizontal = true, Labels = new string[] { "Numbers", "Checkboxes", "Circles" }, Values = new object[] { "number", "checkbox", "bullet" }, RequiredText = "List Type is required")]
        public string ListType { get; set; } = "number";

        /// <summary>
        /// ShowNone is false, so one of the seven color values is expected. The default, primary,
        /// matches the Primary label.
        /// </summary>
        [Required()]
        [DefaultValue("primary")]
        [IsContentSetting()]
        [ColorPickerField(SortOrder = 2, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Bullet Color", Description = "Color bullet backgrounds", ShowNone = false, Labels = new string[] { "Dark", "White", "Light", "Primary", "Secondary", "Tertiary", "Quaternary" }, Values = new object[] { "dark", "white", "light", "primary", "secondary", "tertiary", "quaternary" }, RequiredText = "Bullet color is required")]
        public string BulletColorTheme { get; set; } = "primary";

    }
}
