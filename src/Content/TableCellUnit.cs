/*
 * Defines a table cell block that holds rich-text content and two whole-number span settings.
 * Table row blocks keep ordered lists of these cells.
 */
using System;
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Content
{
    [Serializable]
    [ContentUnit(Category = "Table Blocks", IconClass = "far fa-border-outer", IconColor = "primary", BlockName = "Table Cell", SpecificUnit = true)]
    public class TableCellUnit : ContentUnitBase
    {
        /// <summary>
        /// The editor is set to TableMode and has no label. Content starts as an empty string to
        /// match its DefaultValue.
        /// </summary>
        [RichTextField(SortOrder = 0, ToolbarScale = 0.8, TableMode = true, RequiredText = "Cell content is required")]
        [Required]
        [DefaultValue("")]
        public string CellContent { get; set; } = "";
        /// <summary>
        /// Spans are whole numbers from 1 to 100, and 1 means the cell covers only its own column.
        /// For example, a ColSpan of 3 covers its own column and the two to its right.
        /// </summary>
        [IsContentSetting]
        [NumericField(SeparatorLabel = "Cell Layout", TabpHorizontalLabelWidthRem = 16.0, TablHorizontalLabelWidthRem = 16.0, SortOrder = 1, Label = "Span Columns", Description = "Cell spans this many columns to the right", MinValue = 1, MaxValue = 100, Step = 1, IntegerOnly = true)]
        [Required]
        [DefaultValue(1)]
        public int ColSpan { get; set; } = 1;
        /// <summary>
        /// RowSpan uses the same 1-to-100 range but counts downward, so a value of 2 reaches one
        /// row below.
        /// </summary>
        [IsContentSetting]
        [NumericField(TabpHorizontalLabelWidthRem = 16.0, TablHorizontalLabelWidthRem = 16.0, SortOrder = 2, Label = "Span Rows", Description = "Cell spans this many rows below", MinValue = 1, MaxValue = 100, Step = 1, IntegerOnly = true)]
        [Required]
        [DefaultValue(1)]
        public int RowSpan { get; set; } = 1;
    }
}
