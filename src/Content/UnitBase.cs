/*
 * UnitBase is the editable base for content blocks, adding UI state flags, style strings, a margin
 * size and the active editing tab. The style strings and margin size start empty and ContentTab
 * starts at content, so none of them begin null.
 */
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Content
{
    [Serializable()]
    [DoNotSync]
    public class UnitBase : EditableContent
    {
        #region Lifecycle

        public UnitBase()
        { }

        #endregion

        /// <summary>
        /// For UI-specific deletion identification
        /// </summary>
        [DoNotSync]
        public bool DeleteFromUI { get; set; }

        /// <summary>
        /// Expanded, Disabled, IsSection, IsSpacer and Scrollable all default to false.
        /// </summary>
        public bool Expanded { get; set; }

        public bool Disabled { get; set; }

        public bool IsSection { get; set; }

        public bool IsSpacer { get; set; }

        public bool Scrollable { get; set; }

        [DoNotSync]
        public string UnitStyles { get; set; } = "";

        [DoNotSync]
        public string OuterWrapperStyles { get; set; } = "";

        [DoNotSync]
        public string InnerWrapperStyles { get; set; } = "";

        public string MarginSize { get; set; } = "";

        public string ContentTab { get; set; } = "content";
    }
}
