/*
 * Defines a serializable content unit holding one required text field of embed markup, with
 * attribute metadata for its category, icon, label and required message.
 */
using System;
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Content
{
    [Serializable]
    [ContentUnit(Category = "Media Blocks",IconClass= "fal fa-cog",IconColor="light",Description = "Embed")]
    public class EmbedUnit : UnitBase
    {
        public EmbedUnit()
        {
        }

        /// <summary>
        /// The initializer and DefaultValue both give an empty string, so a new unit starts with no
        /// embed code.
        /// </summary>
        [DefaultValue("")]
        [Required]
        [TextField(SortOrder = 0, Label = "Embed Code", Description = "",SeparatorLabel="Embedded Content", SeparatorDescription = "HTML markup for embedded code", RequiredText = "Embed Code is required")]
        public string EmbedCode { get; set; } = "";
    }
}
