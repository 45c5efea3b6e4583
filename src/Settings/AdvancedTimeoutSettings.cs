/*
 * Defines the timeout and caching settings shown under the Advanced section as Timeouts; each one
 * is a non-negative whole number edited in a numeric field.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System.Net.Mime;

namespace Garmerio.API.Models.Settings
{
    [SettingsObject(Section = "Advanced", Title = "Timeouts", SortOrder = 20)]
    public class AdvancedTimeoutSettings : DataEntity
    {
        /// <summary>
        /// Units differ per field as the labels show: milliseconds here and seconds, days or
        /// minutes below, so readers of these values must convert accordingly. No initializer is
        /// needed because int already defaults to 0, which matches DefaultValue(0). SortOrder is 60
        /// here, the highest, even though this field is declared first.
        /// </summary>
        [NumericField(SortOrder = 60, Label = "Thread Sleep Time (ms)", Description = "", MinValue = 0, Step = 1, IntegerOnly = true)]
        [DefaultValue(0)]
        public int ThreadSleepTime { get; set; }

        /// <summary>
        /// The property initializer repeats the DefaultValue so a newly constructed object and the
        /// declared default agree; change both together.
        /// </summary>
        [NumericField(SeparatorLabel = "Signup", SortOrder = 10, Label = "Sign-Up Code Expiration (seconds)", Description = "", MinValue = 0, Step = 1, IntegerOnly = true)]
        [DefaultValue(300)]
        public int SignUpCodeExpiration { get; set; } = 300;

        [NumericField(SortOrder = 15, Label = "Invitation Time (days)", Description = "", MinValue = 0, Step = 1, IntegerOnly = true)]
        [DefaultValue(30)]
        public int InvitationTime { get; set; } = 30;

        [NumericField(SeparatorLabel = "Authentication", SortOrder = 20, Label = "Auth Cache Time (seconds)", Description = "", MinValue = 0, Step = 1, IntegerOnly = true)]
        [DefaultValue(30)]
        public int AuthCacheTime { get; set; } = 30;

        [NumericField(SortOrder = 30, Label = "Auth Expiration Time (days)", Description = "", MinValue = 0, Step = 1, IntegerOnly = true)]
        [DefaultValue(30)]
        public int AuthExpirationTime { get; set; } = 30;

        [NumericField(SeparatorLabel = "System and Caching", SortOrder = 40, Label = "Data Cache Time (minutes)", Description = "", MinValue = 0, Step = 1, IntegerOnly = true)]
        [DefaultValue(15)]
        public int DataCacheTime { get; set; } = 15;
    }
}
