/*
 * Defines a table row block that owns an ordered list of cell blocks. It also holds a row style
 * chosen from normal, heading or footer.
 */
using System;
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Content
{
    [Serializable]
    [ContentUnit(Category = "Table Blocks", IconClass = "far fa-border-center-h", IconColor = "primary", BlockName = "Table Row", SpecificUnit = true)]
    public class TableRowUnit : ContentUnitBase
    {
        public TableRowUnit()
        {
            // The property has no initializer, so the list is created here. A newly built row
            // therefore starts with an empty cell list instead of null.
            RowCells = new();
        }

        [UnitsField(SortOrder = 0, SeparatorDescription = "Add table row cells below using the <i class='fal fa-plus-circle'></i> buttons. Use drag and drop to order them.")]
        public PropertyList<TableCellUnit> RowCells { get; set; }

        /// <summary>
        /// Normal rows store an empty string, which matches the default, while heading and footer
        /// rows store their lowercase keys.
        /// </summary>
        [IsContentSetting]
        [RadioListField(SeparatorLabel = "Row Layout", SortOrder = 1, TabpHorizontalLabelWidthRem = 16.0, TablHorizontalLabelWidthRem = 16.0, Label = "Row Style", Description = "", Horizontal = true, Labels = new string[] { "Normal", "Heading", "Footer" }, Values = new object[] { "", "heading", "footer" }, RequiredText = "Row style is required")]
        [Required, DefaultValue("")]
        public string RowStyle { get; set; } = "";
    }
}
