/*
 * Defines a content unit for a single downloadable file with an optional display name, placed in
 * the Files category by its ContentUnit attribute. FileAttachmentsUnit holds a list of these.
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
    [ContentUnit(Category = "Files", IconClass = "far fa-cloud-download-alt", IconColor = "primary", BlockName = "File Attachment", Description = "Attach a single downloadable file", PreviewImageUrl = "/_asset-cache/images/unit-preview-file-attachment.jpg")]
    public class FileAttachmentUnit : ContentUnitBase
    {

        public FileAttachmentUnit()
        {
            // Creates the file container, so a new unit has it ready.
            File = new();
        }

        /// <summary>
        /// The initialiser and DefaultValue agree on "", so an unset display name is an empty
        /// string rather than null.
        /// </summary>
        [TextField(SortOrder = 0, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "File Name", Description = "Show instead of the actual file name", Placeholder = "")]
        [DefaultValue("")]
        public string FileName { get; set; } = "";

        /// <summary>
        /// MaxFileSizeMb is 5 and no extension list is given, so any file type within that size is
        /// declared acceptable.
        /// </summary>
        [FileField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 1, Label = "Attached File", Description = "Upload a file to make it available for download; must be 50mb or smaller", MaxFileSizeMb = 5)]
        public PropertyItem<ContentFile> File { get; set; }

    }
}
