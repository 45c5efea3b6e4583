/*
 * Holds a single switch for text-message notifications. It is a Yes/No checkbox that defaults to
 * false, both by attribute and as an uninitialized bool.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Settings
{
    [SettingsObject(Section = "Notifications", Title = "SMS", SortOrder = 20)]
    public class NotificationsSMSSettings: DataEntity
    {

        #region Properties

        [CheckboxField(SeparatorLabel = "Feature", TabpHorizontalLabelWidthRem = 10, TablHorizontalLabelWidthRem = 10, SortOrder = 10, Label = "Use Text Messaging", TrueLabel = "Yes", FalseLabel = "No"), DefaultValue(false)]
        public bool UseSMS { get; set; }
        #endregion
    }
}
