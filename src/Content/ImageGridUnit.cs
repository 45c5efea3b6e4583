/*
 * Defines a photo grid unit whose tiles are ImageFullWidthUnit items, with the desktop column
 * count as a setting.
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
    [ContentUnit(Category = "Photos", IconClass = "fal fa-images", IconColor = "tertiary", BlockName = "Photo Grid", Description = "A tiled grid of images", PreviewImageUrl = "/_asset-cache/images/unit-preview-image-grid.jpg")]
    public class ImageGridUnit : ContentUnitBase
    {

        public ImageGridUnit()
        {
            // Empty on construction, so a new grid has no tiles.
            Images = new();
        }

        [UnitsField(SortOrder = 0, SeparatorDescription = "Add photos below using the <i class='fal fa-plus-circle'></i> buttons. Use drag and drop to order them.")]
        public PropertyList<ImageFullWidthUnit> Images { get; set; }

        /// <summary>
        /// The string values "1" to "4" pair with the labels One to Four. The default is "2",
        /// unlike the carousel's "1". The description says mobile devices always get one photo per
        /// row, so this value applies to wider screens.
        /// </summary>
        [Required()]
        [IsContentSetting()]
        [RadioListField(SortOrder = 1, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Columns", Description = "Number of photos per row; always one photo per row for mobile devices", Horizontal = true, Labels = new string[] { "One", "Two", "Three", "Four" }, Values = new object[] { "1", "2", "3", "4" }, RequiredText = "Number of photos per row is required")]
        [DefaultValue("2")]
        public string DesktopColumns { get; set; } = "2";

    }
}
