/*
 * Holds three image sizes in pixels and four quality percentages for media images. Each property's
 * initializer repeats its DefaultValue, so a new instance already holds sizes 320, 640 and 1280
 * and qualities 25, 50, 75 and 100.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Settings
{
    [SettingsObject(Section = "Media", Title = "Images", SortOrder = 20)]
    public class MediaImageSettings: DataEntity
    {
        #region Properties

        /// <summary>
        /// Sizes accept any whole number from 0 up; this SeparatorLabel opens the sizes group, and
        /// the one on QualityLow opens the quality group.
        /// </summary>
        [NumericField(SeparatorLabel="Sizes (pixels)", SortOrder = 10, Label = "Small", Description = "", MinValue = 0, MaxValue = double.MaxValue, Step = 1, IntegerOnly = true), DefaultValue(320)]
        public int SizeSmall { get; set; } = 320;

        [NumericField(SortOrder = 20, Label = "Medium", Description = "", MinValue = 0, MaxValue = double.MaxValue, Step = 1, IntegerOnly = true), DefaultValue(640)]
        public int SizeMedium { get; set; } = 640;

        [NumericField(SortOrder = 30, Label = "Large", Description = "", MinValue = 0, MaxValue = double.MaxValue, Step = 1, IntegerOnly = true), DefaultValue(1280)]
        public int SizeLarge { get; set; } = 1280;

        /// <summary>
        /// Qualities are whole percentages limited to 0 to 100 by the field attribute and edited as
        /// a percentage input.
        /// </summary>
        [NumericField(SeparatorLabel = "Quality (percentage)", SortOrder = 40, Label = "Low", Description = "", MinValue = 0, MaxValue = 100, Step = 1, InputType ="percentage", IntegerOnly = true), DefaultValue(25)]
        public int QualityLow { get; set; } = 25;

        [NumericField(SortOrder = 50, Label = "Medium", Description = "", MinValue = 0, MaxValue = 100, Step = 1, InputType = "percentage", IntegerOnly = true), DefaultValue(50)]
        public int QualityMedium { get; set; } = 50;

        [NumericField(SortOrder = 60, Label = "High", Description = "", MinValue = 0, MaxValue = 100, Step = 1, InputType = "percentage", IntegerOnly = true), DefaultValue(75)]
        public int QualityHigh { get; set; } = 75;

        [NumericField(SortOrder = 70, Label = "Max", Description = "", MinValue = 0, MaxValue = 100, Step = 1, InputType = "percentage", IntegerOnly = true), DefaultValue(100)]
        public int QualityMax { get; set; } = 100;

        #endregion
    }
}
