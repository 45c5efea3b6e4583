/*
 * Defines a content unit that groups an ordered list of FileAttachmentUnit items, the multi-file
 * counterpart of the single file block.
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
    [ContentUnit(Category = "Files", IconClass = "fas fa-cloud-download-alt", IconColor = "primary", BlockName = "File Attachments", Description = "Attach 1 or more downloadable files", PreviewImageUrl = "/_asset-cache/images/unit-preview-file-attachments.jpg")]
    public class FileAttachmentsUnit : ContentUnitBase
    {

        public FileAttachmentsUnit()
        {
            // Starts as an empty list, so a new block has zero attachments rather than null.
            Files = new();
        }

        /// <summary>
        /// The order of the list is the display order, which the separator text says is set by drag
        /// and drop.
        /// </summary>
        [UnitsField(SortOrder = 0, SeparatorDescription = "Add file attachments below using the <i class='fal fa-plus-circle'></i> buttons. Use drag and drop to order them.")]
        public PropertyList<FileAttachmentUnit> Files { get; set; }

    }
}
