/*
 * Holds limits for member avatar uploads: a maximum file size in bytes and a maximum width in
 * pixels, with initializers matching the DefaultValue attributes.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Settings
{
    [SettingsObject(Section = "Media", Title = "Profile", SortOrder = 10)]
    public class MediaProfileSettings: DataEntity
    {
        #region Properties

        /// <summary>
        /// The default of 5120000 bytes equals 5000 KiB (5120000 / 1024), about 4.88 MiB.
        /// </summary>
        [NumericField(SeparatorLabel = "Member Avatars", SortOrder = 10, Label = "Maximum File Size (bytes)", Description = "", MinValue = 0, MaxValue = double.MaxValue, Step = 1, IntegerOnly = true), DefaultValue(5120000)]
        public int AvatarMaxBytes { get; set; } = 5120000;

        /// <summary>
        /// Any width from 0 up is allowed; the default is 640.
        /// </summary>
        [NumericField(SortOrder = 20, Label = "Maximum Width (pixels)", Description = "", MinValue = 0, MaxValue = double.MaxValue, Step = 1, IntegerOnly = true), DefaultValue(640)]
        public int AvatarMaxWidth { get; set; } = 640;

        #endregion
    }
}
