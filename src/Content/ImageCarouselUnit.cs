/*
 * Defines a photo carousel unit whose slides are ImageFullWidthUnit items, plus a setting for how
 * many slides show at once.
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
    [ContentUnit(Category = "Photos", IconClass = "fal fa-presentation", IconColor = "tertiary", BlockName = "Photo Carousel", Description = "One or more images in a carousel", PreviewImageUrl = "/_asset-cache/images/unit-preview-image-carousel.jpg")]
    public class ImageCarouselUnit : ContentUnitBase
    {

        public ImageCarouselUnit()
        {
            // Empty on construction, so a new carousel has no slides.
            Images = new();
        }

        [UnitsField(SortOrder = 0, SeparatorDescription = "Add photos below using the <i class='fal fa-plus-circle'></i> buttons. Use drag and drop to order them.")]
        public PropertyList<ImageFullWidthUnit> Images { get; set; }

        /// <summary>
        /// Stored as a string, not a number. The values "1" to "4" match the labels one to one, and
        /// both the initialiser and DefaultValue give "1", so a new carousel shows one slide at a
        /// time.
        /// </summary>
        [Required()]
        [IsContentSetting()]
        [RadioListField(SortOrder = 1, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Visible Slides", Description = "Number of slides to show at once", Horizontal = true, Labels = new string[] { "1", "2", "3", "4" }, Values = new object[] { "1", "2", "3", "4" }, RequiredText = "Visible slide count is required")]
        [DefaultValue("1")]
        public string VisibleSlideCount { get; set; } = "1";

    }
}
