/*
 * Defines a single photo unit with a caption and display settings for size and rounded corners.
 * ImageCarouselUnit and ImageGridUnit both use it as their item type.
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
    [ContentUnit(Category = "Photos", IconClass = "fal fa-image", IconColor = "tertiary", BlockName = "Photo", Description = "A full-width photo as a cropped band or sized to fit", PreviewImageUrl = "/_asset-cache/images/unit-preview-image.jpg")]
    public class ImageFullWidthUnit : ContentUnitBase
    {

        public ImageFullWidthUnit()
        {
            // Creates the photo container; Caption and Size get their defaults from their
            // initialisers.
            Photo = new();
        }

        /// <summary>
        /// Unlike the other image fields in these files, gif is allowed and no aspect ratio is
        /// required, so any crop shape is declared acceptable.
        /// </summary>
        [ImageField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 0, Label = "Photo", Description = "Choose a photo and crop", FileTypeExtensions = new string[] { "png", "jpg", "jpeg", "gif" }, MaxFileSizeMb = 20)]
        public PropertyItem<ContentImage> Photo { get; set; }

        /// <summary>
        /// Optional, and it starts as an empty string rather than null.
        /// </summary>
        [RichTextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Caption", Description = "Optional caption under the image", SortOrder = 1)]
        [DefaultValue("")]
        public string Caption { get; set; } = "";

        /// <summary>
        /// Six label and value pairs match by position, from "fit" for Fit Image to "fill" for Fill
        /// Viewport. The default of "fit" comes from both the initialiser and DefaultValue.
        /// </summary>
        [Required()]
        [IsContentSetting()]
        [RadioListField(SortOrder = 2, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Size", Description = "Height and crop of the photo", Horizontal = true, Labels = new string[] { "Fit Image", "Thin Strip", "Small", "Medium", "Large", "Fill Viewport" }, Values = new object[] { "fit", "thin", "small", "medium", "large", "fill" }, RequiredText = "Size is required")]
        [DefaultValue("fit")]
        public string Size { get; set; } = "fit";

        /// <summary>
        /// Defaults to false. Its description ties it to the Fit size, so with Size set to "thin"
        /// the flag has no stated effect.
        /// </summary>
        [IsContentSetting()]
        [CheckboxField(SortOrder = 3, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Rounded Corners", Description = "When using <em>Fit</em> size, enables rounded corners", TrueLabel = "Yes", FalseLabel = "No")]
        public bool UseRoundedCorners { get; set; }

    }
}
