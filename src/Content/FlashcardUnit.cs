/*
 * Defines a single flash card unit with text, an image and an image style for each of its two
 * faces. Properties go front first, then back: sort orders 0 to 2 belong to the front and 3 to 5
 * to the back. Both image containers are created in the constructor.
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
    [ContentUnit(Category = "Interactive", IconClass = "fal fa-poll-h", IconColor = "primary", BlockName = "Flash Card", Description = "A single flash card", PreviewImageUrl = "/_asset-cache/images/unit-preview-flash-card.jpg")]
    public class FlashcardUnit : ContentUnitBase
    {

        public FlashcardUnit()
        {
            // Creates both image containers; the text and style strings stay null until set.
            FrontImage = new();
            BackImage = new();
        }

        [RichTextField(SortOrder = 0, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Front Text", Description = "Text for the front of the card", ToolbarScale = 0.8)]
        public string FrontText { get; set; }

        /// <summary>
        /// Aspect ratio 1 with 20 MB and png/jpg/jpeg limits, the same as BackImage.
        /// </summary>
        [ImageField(SortOrder = 1, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Front Image", Description = "Image for the front of the card", FileTypeExtensions = new string[] { "png", "jpg", "jpeg" }, MaxFileSizeMb = 20, RequiredAspectRatio = 1)]
        public PropertyItem<ContentImage> FrontImage { get; set; }

        /// <summary>
        /// Labels and Values pair by index: "Full Width" stores "full" and "Centered" stores
        /// "centered". No default is declared, so the value is null until chosen.
        /// </summary>
        [ListboxField(SortOrder = 2, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Front Image Style", Description = "Style for the card front image", Labels = new string[] { "Full Width", "Centered" }, Values = new object[] { "full", "centered" })]
        public string FrontImageStyle { get; set; }

        [RichTextField(SortOrder = 3, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Back Text", Description = "Text for the back of the card", ToolbarScale = 0.8)]
        public string BackText { get; set; }

        /// <summary>
        /// Matches FrontImage exactly; changing one rule without the other would make the two faces
        /// accept different images.
        /// </summary>
        [ImageField(SortOrder = 4, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Back Image", Description = "Image for the back of the card", FileTypeExtensions = new string[] { "png", "jpg", "jpeg" }, MaxFileSizeMb = 20, RequiredAspectRatio = 1)]
        public PropertyItem<ContentImage> BackImage { get; set; }

        /// <summary>
        /// Uses the same label and value pairs as FrontImageStyle and likewise has no default.
        /// </summary>
        [ListboxField(SortOrder = 5, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Back Image Style", Description = "Style for the card back image", Labels = new string[] { "Full Width", "Centered" }, Values = new object[] { "full", "centered" })]
        public string BackImageStyle { get; set; }

    }
}
