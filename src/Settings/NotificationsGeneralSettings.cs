/*
 * Holds general notification options: a master switch, and the avatar image and display name of
 * the system user.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.Content;
using Garmerio.API.Models.Notifications;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Settings
{
    [SettingsObject(Section = "Notifications", Title = "General", SortOrder = 00)]
    public class NotificationsGeneralSettings: DataEntity
    {
        /// <summary>
        /// Creates an empty avatar holder, so SystemAvatar is not null on a new instance.
        /// </summary>
        public NotificationsGeneralSettings()
        {
            SystemAvatar = new PropertyItem<ContentImage>();
        }

        #region Properties

        /// <summary>
        /// The initializer is what makes a new instance true, since a bool otherwise starts false.
        /// </summary>
        [CheckboxField(SeparatorLabel = "Feature", TabpHorizontalLabelWidthRem = 6, TablHorizontalLabelWidthRem = 6, SortOrder = 00, Label = "Enable Notifications", TrueLabel = "Yes", FalseLabel = "No"), DefaultValue(true)]
        public bool EnableNotifications { get; set; } = true;

        /// <summary>
        /// Accepts png, jpg or jpeg files up to 5 MB with an aspect ratio of 1, meaning square.
        /// </summary>
        [ImageField(SeparatorLabel = "Configuration", SortOrder = 10, Label = "System Avatar", Description = "Choose an avatar image for the system user", FileTypeExtensions = new string[] { "png", "jpg", "jpeg" }, MaxFileSizeMb = 5, RequiredAspectRatio = 1)]
        public PropertyItem<ContentImage> SystemAvatar { get; set; }

        [TextField(SortOrder = 20, AutoHeight = false, Label = "System User Name", MinLength = 1, MaxLength = 100, AllowEnter = false)]
        public string SystemUserName { get; set; }
        #endregion
    }
}
