/*
 * Holds community feature settings: how deep reply threads may go and whether likes and dislikes
 * are offered on posts and replies.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Settings
{
    [SettingsObject(Section = "Community", Title = "Features", SortOrder = 10)]
    public class CommunityFeatureSettings : DataEntity
    {
        /// <summary>
        /// Range is 0 to 100 in whole steps with a default of 3; the initializer keeps new objects
        /// in line with DefaultValue(3).
        /// </summary>
        [NumericField(SeparatorLabel = "Content",SortOrder = 10, Label = "Maximum Reply Depth", Description = "Replies to posts cannot be made beyond this depth", MinValue = 0, MaxValue = 100, Step = 1, IntegerOnly = true)]
        [DefaultValue(3)]
        public int MaxReplyDepth { get; set; } = 3;

        [CheckboxField(SeparatorLabel = "Ratings", SortOrder = 20, Label = "Enable Like/Dislike", Description = "Show the <em>Like/Dislike</em> feature on posts and replies", TrueLabel = "Yes", FalseLabel = "No")]
        [DefaultValue(true)]
        public bool AllowLikes { get; set; } = true;

        /// <summary>
        /// A separate flag from AllowLikes, and both default to true. The Description strings
        /// contain HTML emphasis tags.
        /// </summary>
        [CheckboxField(SortOrder = 30, Label = "Allow Dislikes", Description = "Allow dislikes on the <em>Like/Dislike</em> feature on posts and replies", TrueLabel = "Yes", FalseLabel = "No")]
        [DefaultValue(true)]
        public bool AllowDislikes { get; set; } = true;
    }
}
