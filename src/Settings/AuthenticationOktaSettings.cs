/*
 * Holds the settings for signing in through an external OAuth provider: an on/off switch plus the
 * authorization URL, client ID, client secret and redirect URL.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Settings
{
    [SettingsObject(Section = "Authentication", Title = "Okta", SortOrder = 10)]
    public class AuthenticationOktaSettings : DataEntity
    {
        /// <summary>
        /// UseOkta has no initializer, so it is false on a new instance, which matches its
        /// DefaultValue(false).
        /// </summary>
        [CheckboxField(SeparatorLabel ="Feature", TabpHorizontalLabelWidthRem = 6, TablHorizontalLabelWidthRem = 6,SortOrder = 10, Label = "Use Okta", TrueLabel = "Yes", FalseLabel = "No")]
        [DefaultValue(false)]
        public bool UseOkta { get; set; }

        
        /// <summary>
        /// The four text fields each accept 0 to 1000 characters on one line, since AllowEnter is
        /// false, and all are marked AdminOnly. None has a default, so they are null until set.
        /// </summary>
        [TextField(SeparatorLabel = "Configuration", SortOrder = 30, Label = "OAuth Url", MinLength = 0, MaxLength = 1000, AutoHeight = true, AllowEnter = false)]
        [AdminOnly]
        public string OAuthUrl { get; set; }

        [TextField(SortOrder = 60, Label = "Client ID", MinLength = 0, MaxLength = 1000, AutoHeight = true, AllowEnter = false)]
        [AdminOnly]
        public string ClientId { get; set; }

        [TextField(SortOrder = 70, Label = "Client Secret", MinLength = 0, MaxLength = 1000, AutoHeight = true, AllowEnter = false)]
        [AdminOnly]
        public string ClientSecret { get; set; }

        [TextField(SortOrder = 80, Label = "Redirect URL", MinLength = 0, MaxLength = 1000, AutoHeight = true, AllowEnter = false)]
        [AdminOnly]
        public string RedirectUrl { get; set; }
    }
}
