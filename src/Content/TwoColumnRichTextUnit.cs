using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models.Attributes;
using Garmerio.Core.Models;
using System;

namespace Garmerio.API.Models.Content
{
    /// <summary>
    /// Shares its icon with TwoColumnUnit but sits under Text. Both Markup fields use SortOrder 1,
    /// so SortOrder alone doesn't fix which column comes first.
    /// </summary>
    [ContentUnit( Category = "Text", IconClass = "fal fa-line-columns", IconColor = "quaternary", BlockName = "2-Column Formatted Text", Description = "Two columns of rich formatted text", PreviewImageUrl = "/_asset-cache/images/unit-preview-2-column-formatted-text.jpg" )]
    [Serializable()]
    public class TwoColumnRichTextUnit : ContentUnitBase
    {
        /// <summary>
        /// Both columns start as empty strings from their initializers, never null.
        /// </summary>
        public TwoColumnRichTextUnit()
        {
        }

        /// <summary>
        /// The actual content of the rich text for the left column.
        /// </summary>
        [RichTextField( Label = "Left Column", SortOrder = 1, ToolbarScale = 0.8, RequiredText = "Column 1 content is required" )]
        [Required]
        [DefaultValue( "" )]
        public string Markup1 { get; set; } = "";

        /// <summary>
        /// The actual content of the rich text for the right column.
        /// </summary>
        [RichTextField( Label = "Right Column", SortOrder = 1, ToolbarScale = 0.8, RequiredText = "Column 2 content is required" )]
        [Required]
        [DefaultValue( "" )]
        public string Markup2 { get; set; } = "";
    }
}
