/*
 * Holds email delivery options: a feature switch, the SMTP server, port and credentials, the
 * sender address, and whether email notifications are labelled Always or Optional. The SMTP and
 * sender fields are marked AdminOnly. The two switches default to false, as plain bools do.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.Notifications;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Settings
{
    [SettingsObject(Section = "Notifications", Title = "Email", SortOrder = 10)]
    public class NotificationsEmailSettings: DataEntity
    {

        #region Properties

        [CheckboxField(SeparatorLabel = "Feature", TabpHorizontalLabelWidthRem = 6, TablHorizontalLabelWidthRem = 6, SortOrder = 10, Label = "Use Email", TrueLabel = "Yes", FalseLabel = "No"), DefaultValue(false)]
        public bool UseEmail { get; set; }

        [TextField(SeparatorLabel = "Configuration", SortOrder = 20, Label = "SMTP Server Address", MinLength = 10, MaxLength = 1000, AutoHeight = true, AllowEnter = false), AdminOnly]
        public string SMTPServer { get; set; }

        /// <summary>
        /// The port defaults to 25 by both initializer and attribute and accepts 0 to int.MaxValue.
        /// </summary>
        [NumericField(SortOrder = 30, Label = "SMTP Port", Description = "", MinValue = 0, MaxValue = int.MaxValue, Step = 1, IntegerOnly = true), DefaultValue(25), AdminOnly]
        public int SMTPPort { get; set; } = 25;

        [TextField(SortOrder = 40, Label = "SMTP Username", MinLength = 0, MaxLength = 1000, AutoHeight = true, AllowEnter = false), AdminOnly]
        public string SMTPUsername { get; set; }

        /// <summary>
        /// The password input type only shapes the edit field; the value is held as an ordinary
        /// string property.
        /// </summary>
        [TextField(SortOrder = 50, Label = "SMTP Password", MinLength = 0, MaxLength = 1000, AutoHeight = true, AllowEnter = false, InputType = "password"), AdminOnly]
        public string SMTPPassword { get; set; }

        [TextField(SortOrder = 60, Label = "Sender Email Address", MinLength = 0, MaxLength = 1000, AutoHeight = true, AllowEnter = false), AdminOnly]
        public string SenderEmail { get; set; }

        /// <summary>
        /// True is labelled Always and false Optional, and false is the default.
        /// </summary>
        [CheckboxField(SortOrder = 70, Label = "Email Notifications", TrueLabel = "Always", FalseLabel = "Optional"), DefaultValue(false)]
        public bool EmailNotifications { get; set; }
        #endregion
    }
}
