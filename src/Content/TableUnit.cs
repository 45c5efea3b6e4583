/*
 * TableUnit is a content block holding a list of table rows plus display settings for body,
 * heading and footer cells. Its ContentUnit attribute makes it scrollable by default and files it
 * under Tables. It also sets SpecificUnit, which by that attribute's own documentation keeps it
 * out of a general units property unless that property asks for specific units. The constructor
 * creates the empty row list. Each style setting is a required string whose initializer matches
 * its DefaultValue attribute, so a new instance and the declared default agree.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Content
{
    [ContentUnit( DefaultScrollable = true, Category = "Tables", IconClass = "fal fa-table", IconColor = "primary", BlockName = "Table", Description = "Tabular data in rows and columns"
                , PreviewImageUrl = "/_asset-cache/images/unit-preview-table.jpg", SpecificUnit = true )]
    [Serializable()]
    public class TableUnit : ContentUnitBase
    {
        public TableUnit()
        {
            // Created here so the row list is never null on a freshly constructed unit.
            TableRows = new PropertyList<TableRowUnit>();
        }

        /// <summary>
        /// Rows are TableRowUnit items only, and the separator text tells editors to add them with
        /// the plus buttons and reorder them by drag and drop.
        /// </summary>
        [UnitsField( SortOrder = 0, SeparatorDescription = "Add table rows below using the <i class='fal fa-plus-circle'></i> buttons. Use drag and drop to order them.")]
        public PropertyList<TableRowUnit> TableRows { get; set; }

        #region Cell Styles

        /// <summary>
        /// The seven Labels and seven Values line up by position, so the third label Light goes
        /// with light. Every color setting in this class uses the same seven-value list, and new
        /// body cells default to white.
        /// </summary>
        [IsContentSetting]
        [ColorPickerField( SortOrder = 1, SeparatorLabel="Cell Styles", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16
                          , Label = "Default Background Color", Description = "Default background color for table cells"
                          , ShowNone = true, Labels = new string[] { "Dark", "White", "Light", "Primary", "Secondary", "Tertiary", "Quaternary" }
                          , Values = new object[] { "dark", "white", "light", "primary", "secondary", "tertiary", "quaternary" }
                          , RequiredText = "Default background color is required")]
        [Required]
        [DefaultValue( "white" )]
        public string CellBackgroundColor { get; set; } = "white";

        /// <summary>
        /// Line color for body cells defaults to light, matching its DefaultValue, and draws on the
        /// same seven color values.
        /// </summary>
        [IsContentSetting]
        [ColorPickerField( SortOrder = 2, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16
                          , Label = "Line Color", Description = "Line color to use for table cells"
                          , ShowNone = true, Labels = new string[] { "Dark", "White", "Light", "Primary", "Secondary", "Tertiary", "Quaternary" }
                          , Values = new object[] { "dark", "white", "light", "primary", "secondary", "tertiary", "quaternary" }
                          , RequiredText = "Line color is required")]
        [Required]
        [DefaultValue( "light" )]
        public string LineColor { get; set; } = "light";

        /// <summary>
        /// Four line sizes, none, thin, medium and thick, pair with the labels No Lines through
        /// Thick, so choosing none means no grid lines. The default is thin.
        /// </summary>
        [IsContentSetting]
        [RadioListField( SortOrder = 3, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16
                       , Label = "Line Size", Description = "Thickness for the grid lines", Horizontal = true
                       , Labels = new string[] { "No Lines", "Thin", "Medium", "Thick" }
                       , Values = new object[] { "none", "thin", "medium", "thick" }
                       , RequiredText = "Line size is required" )]
        [Required]
        [DefaultValue( "thin" )]
        public string LineSize { get; set; } = "thin";

        /// <summary>
        /// Padding uses a four-step scale like line size, running from none to large, and defaults
        /// to medium.
        /// </summary>
        [IsContentSetting]
        [RadioListField( SortOrder = 4, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16
                       , Label = "Cell Padding", Description = "Margin inside each table cell", Horizontal = true
                       , Labels = new string[] { "No Padding", "Small", "Medium", "Large" }
                       , Values = new object[] { "none", "small", "medium", "large" }
                       , RequiredText = "Cell padding is required" )]
        [Required]
        [DefaultValue( "medium" )]
        public string CellPadding { get; set; } = "medium";

        #endregion

        #region Heading Styles

        /// <summary>
        /// Opens the Heading Cell Styles separator, and heading rows default to a primary
        /// background.
        /// </summary>
        [IsContentSetting]
        [ColorPickerField( SortOrder = 5, SeparatorLabel="Heading Cell Styles", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16
                          , Label = "Heading Background Color", Description = "Background color for all heading rows"
                          , ShowNone = true, Labels = new string[] { "Dark", "White", "Light", "Primary", "Secondary", "Tertiary", "Quaternary" }
                          , Values = new object[] { "dark", "white", "light", "primary", "secondary", "tertiary", "quaternary" }
                          , RequiredText = "Heading background color is required")]
        [Required]
        [DefaultValue( "primary" )]
        public string HeadingBackgroundColor { get; set; } = "primary";

        /// <summary>
        /// Heading line color also defaults to primary, so by default heading lines and the heading
        /// background share one color value.
        /// </summary>
        [IsContentSetting]
        [ColorPickerField( SortOrder = 6, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16
                          , Label = "Heading Line Color", Description = "Line color to use for table heading cells"
                          , ShowNone = true, Labels = new string[] { "Dark", "White", "Light", "Primary", "Secondary", "Tertiary", "Quaternary" }
                          , Values = new object[] { "dark", "white", "light", "primary", "secondary", "tertiary", "quaternary" }
                          , RequiredText = "Heading line color is required")]
        [Required]
        [DefaultValue( "primary" )]
        public string HeadingLineColor { get; set; } = "primary";

        #endregion

        #region Footer Styles

        /// <summary>
        /// Opens the Footer Cell Styles separator, and footer rows default to a secondary
        /// background.
        /// </summary>
        [IsContentSetting]
        [ColorPickerField( SortOrder = 7, SeparatorLabel="Footer Cell Styles", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16
                          , Label = "Footer Background Color", Description = "Background color for all footer rows"
                          , ShowNone = true, Labels = new string[] { "Dark", "White", "Light", "Primary", "Secondary", "Tertiary", "Quaternary" }
                          , Values = new object[] { "dark", "white", "light", "primary", "secondary", "tertiary", "quaternary" }
                          , RequiredText = "Footer background color is required")]
        [Required]
        [DefaultValue( "secondary" )]
        public string FooterBackgroundColor { get; set; } = "secondary";

        /// <summary>
        /// Footer line color defaults to secondary, the same value as the footer background, and
        /// SortOrder 8 places it last among the eight style settings.
        /// </summary>
        [IsContentSetting]
        [ColorPickerField( SortOrder = 8, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16
                          , Label = "Footer Line Color", Description = "Line color to use for table footer cells"
                          , ShowNone = true, Labels = new string[] { "Dark", "White", "Light", "Primary", "Secondary", "Tertiary", "Quaternary" }
                          , Values = new object[] { "dark", "white", "light", "primary", "secondary", "tertiary", "quaternary" }
                          , RequiredText = "Footer line color is required")]
        [Required]
        [DefaultValue( "secondary" )]
        public string FooterLineColor { get; set; } = "secondary";

        #endregion
    }
}
