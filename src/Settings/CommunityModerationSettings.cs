/*
 * Holds community moderation options: a dislike count for hiding content, whether new posts wait
 * for approval, the chosen moderator users, and three HTML notices shown in place of hidden or
 * removed comments. Field attributes describe how each setting is edited and what default it has.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.User;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Settings
{
    [SettingsObject(Section = "Community", Title = "Moderation", SortOrder = 20)]
    public class CommunityModerationSettings: DataEntity
    {        

        /// <summary>
        /// Starts Moderators as an empty list, so a new instance does not hold null there; the
        /// other properties get no values here.
        /// </summary>
        public CommunityModerationSettings()
        {
            Moderators = new PointerList<User.User>();
        }

        /// <summary>
        /// Takes whole numbers from 0 to int.MaxValue in steps of 1, with a default of 0.
        /// </summary>
        [NumericField(SeparatorLabel = "Options", SortOrder = 10, Label = "Hide content after dislike count", Description = "When enabled this allows the community to moderate posts and replies", MinValue = 0, MaxValue = int.MaxValue, Step = 1, IntegerOnly = true), DefaultValue(0)]
        public int DislikeHideCount { get; set; }

        [CheckboxField(SortOrder = 20, Label = "Always hide new posts", Description = "When enabled, a moderator must approve new posts and replies", TrueLabel = "Yes", FalseLabel = "No"), DefaultValue(false)]
        public bool HideNewPosts { get; set; }

        [ContentPickerField(SeparatorLabel = "Moderators", SortOrder = 30, Label = "Moderators", Description = "Select users who can moderate the community", ItemTypes = new Type[] { typeof(User.User) }, ExcludeSelf = false, TabpColumnCount = 2, TablColumnCount = 3)]
        public PointerList<User.User> Moderators { get; set; }

        /// <summary>
        /// No initializer sets these messages, so a plain new instance holds null until something
        /// applies the DefaultValue HTML.
        /// </summary>
        [RichTextField(SeparatorLabel = "Messages", SortOrder = 40, Label = "Awaiting Approval", SimpleMode = true), DefaultValue("<p><strong>This comment is awaiting approval by a moderator.</strong></p>")]
        public string AwaitingApprovalMessage { get; set; }

        [RichTextField(SortOrder = 50, Label = "Dislike Threshold", SimpleMode = true), DefaultValue("<p><strong>This comment has been removed because it reached the dislike threshold.</strong></p>")]
        public string DislikeThresholdMessage { get; set; }

        [RichTextField(SortOrder = 60, Label = "Removed", SimpleMode = true), DefaultValue("<p><strong>This comment has been removed by a moderator.</strong></p>")]
        public string RemovedMessage { get; set; }
    }

}
