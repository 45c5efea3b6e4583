using System;

namespace Garmerio.API.Models.Attributes
{
    /// <summary>
    /// Base class for every field attribute. Subclasses inherit SortOrder, Label and the label
    /// widths.
    /// </summary>
    public class EditableField : Attribute
    {
        public int SortOrder { get; set; }

        public string Label { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// If set, the validation message to display to members when they don't input a value.
        /// </summary>
        public string RequiredText { get; set; }

        /// <summary>
        /// Defaults to an empty string, while Label, Description and RequiredText default to null.
        /// </summary>
        public string CssClass { get; set; } = "";

        /// <summary>
        /// For Tablet Portrait width controls the column with of the label.
        /// </summary>
        public double TabpHorizontalLabelWidthRem { get; set; }

        /// <summary>
        /// For Tablet Landscape width controls the column with of the label.
        /// </summary>
        public double TablHorizontalLabelWidthRem { get; set; }

        /// <summary>
        /// An optional separator label to display above the field.
        /// </summary>
        public string SeparatorLabel { get; set; }

        /// <summary>
        /// An optional separator description to display above the field.
        /// </summary>
        public string SeparatorDescription { get; set; }
    }

    /// <summary>
    /// Text input settings. InputType defaults to "text".
    /// </summary>
    public class TextField : EditableField
    {
        /// <summary>
        /// HTML5 input type
        /// </summary>
        public string InputType { get; set; } = "text";

        /// <summary>
        /// Regex pattern for validation
        /// </summary>
        public string ValidationPattern { get; set; } = "";

        /// <summary>
        /// Validation instructions to display if input does not conform to pattern specified
        /// </summary>
        public string ValidationText { get; set; } = "";

        /// <summary>
        /// For text entry controls placeholder shows in the control when empty.
        /// </summary>
        public string Placeholder { get; set; }

        /// <summary>
        /// If true the height of the control will grow to contain the text.
        /// </summary>
        public bool AutoHeight { get; set; }

        /// <summary>
        /// The number of rows of text the input will display before scrolling.
        /// </summary>
        public int Rows { get; set; }

        public int MinLength { get; set; }

        public int MaxLength { get; set; }

        public bool NoFrame { get; set; }

        public bool LabelMode { get; set; }

        public double RemSize { get; set; }

        public bool Autocomplete { get; set; }

        public bool Autocorrect { get; set; }

        public bool Spellcheck { get; set; }

        /// <summary>
        /// This is a string on the attribute itself, separate from the [DefaultValue] attribute
        /// placed on properties.
        /// </summary>
        public string DefaultValue { get; set; }

        public bool ReadOnly { get; set; }

        public bool AllowEnter { get; set; }

        public string SlugRootField { get; set; }

        /// <summary>
        /// Scale defaults to 1, but RichTextField.ToolbarScale defaults to 0, so every rich text
        /// field shown sets 0.8 explicitly.
        /// </summary>
        public double Scale { get; set; } = 1;
    }

    /// <summary>
    /// Declares its own ValidationPattern, ValidationText, Placeholder and ReadOnly instead of
    /// inheriting them from TextField. A change to one class is not picked up by the other.
    /// </summary>
    public class DateField : EditableField
    {
        /// <summary>
        /// Regex pattern for validation
        /// </summary>
        public string ValidationPattern { get; set; } = "";

        /// <summary>
        /// Validation instructions to display if input does not conform to pattern specified
        /// </summary>
        public string ValidationText { get; set; } = "";

        /// <summary>
        /// For text entry controls placeholder shows in the control when empty.
        /// </summary>
        public string Placeholder { get; set; }

        public bool ReadOnly { get; set; }

        public bool ShowTimePicker { get; set; }
    }

    /// <summary>
    /// SimpleMode and TableMode both default to false. Only Post.Content sets SimpleMode.
    /// </summary>
    public class RichTextField : EditableField
    {
        public string Placeholder { get; set; }

        public double ToolbarScale { get; set; }

        /// <summary>
        /// If true then only the basic tools for formatting, links, and lists.
        /// </summary>
        public bool SimpleMode { get; set; }

        /// <summary>
        /// Add editing of tables to the toolbar.
        /// </summary>
        public bool TableMode { get; set; }
    }
}
