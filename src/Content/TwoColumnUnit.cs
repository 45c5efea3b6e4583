/*
 * TwoColumnUnit is a layout block that holds two independent lists of other content blocks, one
 * per column, plus two spacing settings. It derives from UnitBase, while the blocks it contains
 * are typed as ContentUnitBase. The constructor creates both column lists, so each starts empty
 * rather than null.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Content
{
    [ContentUnit( Category = "Grids", IconClass = "fal fa-line-columns", IconColor = "secondary", BlockName = "Two Column", Description = "Displays other blocks in a two column layout above mobile", PreviewImageUrl = "/_asset-cache/images/unit-preview-2-column.jpg" )]
    [Serializable()]
    public class TwoColumnUnit : UnitBase
    {
        #region Lifecycle

        public TwoColumnUnit()
        {
            LeftColumn = new PropertyList<ContentUnitBase>();
            RightColumn = new PropertyList<ContentUnitBase>();
        }

        #endregion

        /// <summary>
        /// Sets the space between blocks inside a column, chosen from five steps running from none
        /// to full, and both this setting and ColumnGap default to full.
        /// </summary>
        [IsContentSetting]
        [RadioListField( SortOrder = 0, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Block Spacing", Description = "Space separating content blocks within each column", Labels = new string[] { "None", "Paragraph", "Third Section", "Half Section", "Full Section" }, Values = new object[] { "none", "paragraph", "third", "half", "full" }, RequiredText = "Block spacing size is required" )]
        [Required]
        [DefaultValue( "full" )]
        public string BlockSpacing { get; set; } = "full";

        /// <summary>
        /// Sets the space between the two columns, on the same five-step scale.
        /// </summary>
        [IsContentSetting]
        [RadioListField( SortOrder = 1, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Column Gap", Description = "Space between the two columns", Labels = new string[] { "None", "Paragraph", "Third Section", "Half Section", "Full Section" }, Values = new object[] { "none", "paragraph", "third", "half", "full" }, RequiredText = "Block spacing size is required" )]
        [Required]
        [DefaultValue( "full" )]
        public string ColumnGap { get; set; } = "full";

        /// <summary>
        /// Each column accepts any ContentUnitBase block, so a column can hold table, text or Vimeo
        /// blocks.
        /// </summary>
        [UnitsField( SortOrder = 2, SeparatorLabel = "Left Column", SeparatorDescription = "Add blocks to the left column using the <i class='fal fa-plus-circle'></i> buttons. Use drag and drop to order them.")]
        public PropertyList<ContentUnitBase> LeftColumn { get; set; }

        [UnitsField( SortOrder = 3, SeparatorLabel = "Right Column", SeparatorDescription = "Add blocks to the right column using the <i class='fal fa-plus-circle'></i> buttons. Use drag and drop to order them.")]
        public PropertyList<ContentUnitBase> RightColumn { get; set; }
    }
}
