/*
 * VimeoUnit is a media block that stores only a Vimeo video ID, entered as required text.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Content
{
    [ContentUnit( Category = "Media", IconClass = "fab fa-vimeo-v", IconColor = "dark", BlockName = "Vimeo Video", Description = "Vimeo video player", PreviewImageUrl = "/_asset-cache/images/unit-preview-vimeo.jpg" )]
    [Serializable()]
    public class VimeoUnit : ContentUnitBase
    {
        public VimeoUnit()
        { }

        /// <summary>
        /// Stored as a string that starts empty. ValidationPattern is not set, so the nine-digit
        /// hint lives only in the description.
        /// </summary>
        [TextField(SortOrder = 0, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Vimeo ID", Description = "Typically 9 or more digits ", RequiredText = "Vimeo ID is required")]
        [Required]
        [DefaultValue( "" )]
        public string VimeoId { get; set; } = "";
    }
}
