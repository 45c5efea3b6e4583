/*
 * Define editor settings for individual kinds of input, each class extending EditableField with
 * its own options, such as placeholders, numeric bounds, value lists, file limits and picker
 * rules. The classes hold only auto-properties and public fields with defaults, so any behaviour
 * that uses them sits wherever these settings are read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Garmerio.Core.Models;

namespace Garmerio.API.Models.Attributes {
    public class NumericField : EditableField {
        public string Placeholder { get; set; }
        public double Step { get; set; }
        /// <summary>
        /// Both bounds default to the full double range, so a field that sets neither keeps the
        /// widest limits a double allows.
        /// </summary>
        public double MinValue { get; set; } = double.MinValue;
        public double MaxValue { get; set; } = double.MaxValue;
        public bool IntegerOnly { get; set; } = false;
        public string InputType { get; set; } = "";
        public bool NoFrame { get; set; } = false;
        public double RemSize { get; set; }
    }

    public class UrlField : EditableField {
        public string Placeholder { get; set; }
        /// <summary>
        /// Defaults to 1, so an unset scale leaves the value unchanged wherever it is multiplied.
        /// </summary>
        public double Scale { get; set; } = 1d;
        public bool NoFrame { get; set; } = false;
        public bool LabelMode { get; set; } = false;
        public double RemSize { get; set; }
        public string DefaultValue { get; set; }
        public bool ReadOnly { get; set; } = false;
    }

    public class TagField : EditableField {
        public string Placeholder { get; set; } = "Type to add tags (press enter after each tag)...";
        public Type ContentType { get; set; }
        public int MaxItems { get; set; }
    }

    public class CheckboxField : EditableField {
        public string TrueLabel { get; set; }
        public string FalseLabel { get; set; }
    }

    public class ListboxField : EditableField {
        /// <summary>
        /// Values and Labels are plain public fields rather than properties; this holds for each
        /// value-list class in this file.
        /// </summary>
        public object[] Values;
        public string[] Labels;
        public string SelectText { get; set; }
    }
    public class ColorPickerField : EditableField {
        public object[] Values;
        public string[] Labels;
        public bool ShowNone { get; set; }
    }
    


    public class RadioListField : EditableField {
        public object[] Values;
        public string[] Labels;
        public bool Horizontal { get; set; }
        public bool Multiselect { get; set; }
    }

    public class FileField : EditableField {
        public string[] FileTypeExtensions { get; set; }
        public int MaxFileSizeMb { get; set; }
        public int MaxFiles { get; set; }
    }

    /// <summary>
    /// Inherits the extension, size and file-count limits from FileField and adds image-specific
    /// options on top.
    /// </summary>
    public class ImageField : FileField {
        public double RequiredAspectRatio { get; set; }
        public bool EnableCropping { get; set; }
        public bool UseSimplePicker { get; set; }
    }

    public class ContentPickerField : EditableField {
        public Type[] ItemTypes { get; set; }
        public DataEntity ItemRoot { get; set; }
        public int MaxItems { get; set; }
        /// <summary>
        /// Both column counts default to 1.
        /// </summary>
        public int TabpColumnCount { get; set; } = 1;
        public int TablColumnCount { get; set; } = 1;
        public bool ExcludeSelf { get; set; } = false;
    }

    /// <summary>
    /// Adds no members of its own, so it carries only what EditableField defines.
    /// </summary>
    public class UnitsField: EditableField {
    }
}
