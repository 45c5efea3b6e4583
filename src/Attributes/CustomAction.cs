using System;

namespace Garmerio.API.Models.Attributes
{
    /// <summary>
    /// AdminOnly and the marker attributes below have no members. Only their presence on a member
    /// carries meaning.
    /// </summary>
    public class AdminOnly : Attribute
    { }

    public class CanPreview : Attribute
    { }

    public class CardTitle : Attribute
    { }

    public class CardExcerpt : Attribute
    { }

    public class CardThumbnail : Attribute
    { }

    public class SquareThumbnail : Attribute
    { }

    /// <summary>
    /// Describes a block for the block picker. Every field is optional.
    /// </summary>
    public class ContentUnit : Attribute
    {
        public string PreviewImageUrl { get; set; }

        public string BackgroundImageUrl { get; set; }

        public string BlockName { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// IsLayoutBlock and IsRootLevel default to false and are set by none of the units shown
        /// here.
        /// </summary>
        public bool IsLayoutBlock { get; set; }

        public bool IsRootLevel { get; set; }

        public bool HideAdvancedOptions { get; set; }

        public string Category { get; set; }

        /// <summary>
        /// Icon falls back to "fal fa-paragraph" with color "primary" when a unit sets neither.
        /// </summary>
        public string IconClass { get; set; } = "fal fa-paragraph";

        public string IconColor { get; set; } = "primary";

        /// <summary>
        /// If true then can't be used in an EUX Units property (unless the property is defined with SpecificUnit = true)
        /// </summary>
        public bool SpecificUnit { get; set; }

        /// <summary>
        /// Can only apply to content with this base type
        /// </summary>
        public Type ApplicableType { get; set; }

        /// <summary>
        /// TableUnit sets DefaultScrollable to true. UnitBase has a separate Scrollable property on
        /// each instance.
        /// </summary>
        public bool DefaultScrollable { get; set; }

        /// <summary>
        /// Not appropriate in context of these content types
        /// </summary>
        public Type[] HideForTypes { get; set; }
    }

    /// <summary>
    /// Specify an action that a member can perform independent of the built-in actions.
    /// </summary>
    public class CustomAction : Attribute
    {
        /// <summary>
        /// The label for display in the UI.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// The CustomAction type affects UI placement/display
        /// </summary>
        public CustomActionType Type { get; set; }

        /// <summary>
        /// Provides ordering for custom actions upon display in the UI.
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// A string of CSS styles for UI display
        /// </summary>
        public string Style { get; set; } = string.Empty;
    }
}
