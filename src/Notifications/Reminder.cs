/*
 * Defines a notification subtype that describes a reminder rule: a name, titles and messages for
 * the member and for the manager, which assignment kinds it covers, a day count, and an action
 * chosen from a fixed set. The constructor gives the author pointer and the four recipient lists
 * empty instances. Title, DateCreated and Author are redeclared with `new` and forward to the base
 * Notification. SendDate mirrors DateCreated and ignores writes. UserNotification reads Title,
 * ManagerTitle and ManagerMessage when it resolves the text a recipient sees.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.Content;
using Garmerio.API.Models.User;
using Garmerio.API.Models.User.Role;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Notifications
{
    [Serializable]
    [DoNotVersion]
    [MetaData(Name = "Reminder")]
    [ListGrid(SearchFields = "Name:15,Title:10,Message:5", PageSize = 25, DefaultSortField = "Name", DefaultSortAsc = true, ShowEdit = false, ShowVersions = false)]
    [ListView(ListName = "Reminder", Icon = "fal fa-alarm-clock")]
    [ListItem]
    public class Reminder : Notification
    {
        /// <summary>
        /// Sets Author and the user, role and member lists to empty containers, so a new reminder
        /// has no recipients until they are added.
        /// </summary>
        public Reminder()
        {
            Author = new PointerItem<User.User>();
            UserRoles = new PointerList<UserRole>();
            Users = new PointerList<User.User>();
            MemberRoles = new PointerList<MemberRole>();
            Members = new PointerList<Member>();
        }

        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 5, Label = "Name", Description = "Shown in the reminders list", RequiredText = "Name is required", Placeholder = "Add a reminder name", MinLength = 1, MaxLength = 100, AutoHeight = false, AllowEnter = false)]
        [ListColumn(Header = "Name", Order = 1, IsEditLink = true, Width = "2fr")]
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// Stored in base.Title. UserNotification shows this title to recipients who are not
        /// managers.
        /// </summary>
        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 10, Label = "Title", Description = "Shown as the message subject", RequiredText = "Title is required", Placeholder = "Add a title", MinLength = 1, MaxLength = 100, AutoHeight = false, AllowEnter = false)]
        [ShortCodeSupport(typeof(UserBase), typeof(Course), typeof(Article))]
        [Required]
        public new string Title { get => base.Title; set => base.Title = value; }

        /// <summary>
        /// This flag and ArticleAssigments are independent, so a reminder can cover course
        /// assignments, article assignments, both or neither.
        /// </summary>
        [CheckboxField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 30, Label = "Apply to {Course:lower} assignments", TrueLabel = "Yes", FalseLabel = "No")]
        [ListColumn(Header = "{Course:plural}", Order = 2, Width = "1fr", TrueHtml = "<i class=\"fas fa-check\"></i>", HorizontalAlign = "center")]
        public bool CourseAssigments { get; set; }

        [CheckboxField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 40, Label = "Apply to {Article:lower} assignments", TrueLabel = "Yes", FalseLabel = "No")]
        [ListColumn(Header = "{Article:plural}", Order = 3, Width = "1fr", TrueHtml = "<i class=\"fas fa-check\"></i>", HorizontalAlign = "center")]
        public bool ArticleAssigments { get; set; }

        /// <summary>
        /// An int with no initializer, so a new reminder holds 0 even though the declared minimum
        /// is 1.
        /// </summary>
        [NumericField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 50, Label = "# of Days", Description = "The number of days to apply to the following action", MinValue = 1, Step = 1, IntegerOnly = true, RequiredText = "# of days is required")]
        [ListColumn(Header = "Days", Order = 4, Width = "1fr", HorizontalAlign = "center")]
        [Required]
        public int Days { get; set; }

        /// <summary>
        /// The radio options map by position: "Not started" stores "notstarted", "Started, but
        /// incomplete" stores "incomplete", and "Overdue" stores "overdue". The property itself
        /// accepts any string.
        /// </summary>
        [RadioListField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 60, Label = "Action", Description = "The related assignment action to trigger the reminder", RequiredText = "An action is required", Labels = new string[] { "Not started", "Started, but incomplete", "Overdue" }, Values = new object[] { "notstarted", "incomplete", "overdue" })]
        [Required]
        public string Action { get; set; }

        [CheckboxField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 70, Label = "Notify Manager", TrueLabel = "Yes", FalseLabel = "No")]
        public bool NotifyManager { get; set; }

        /// <summary>
        /// UserNotification.Title returns this instead of Title when the recipient record has
        /// IsManager set.
        /// </summary>
        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 80, Label = "Title for Manager", Placeholder = "Add a title", MinLength = 1, MaxLength = 100, AutoHeight = false, AllowEnter = false)]
        [ShortCodeSupport(typeof(UserBase), typeof(Course), typeof(Article))]
        [ShortCode("{notification.managertitle}")]
        public string ManagerTitle { get; set; }

        /// <summary>
        /// UserNotification.Message returns this instead of the base Message for manager
        /// recipients.
        /// </summary>
        [RichTextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, ToolbarScale = 0.8, SortOrder = 90, Label = "Message for Manager", Placeholder = "Add a message")]
        [ShortCodeSupport(typeof(UserBase), typeof(Course), typeof(Article))]
        public string ManagerMessage { get; set; }

        /// <summary>
        /// Forwards to base.DateCreated. SendDate reads its value from here.
        /// </summary>
        public new DateTime? DateCreated { get => base.DateCreated; set => base.DateCreated = value; }

        [IgnoreInLists]
        public new PointerItem<User.User> Author { get => base.Author; set => base.Author = value; }

        /// <summary>
        /// Reading always returns DateCreated. The setter body is empty, so any value assigned here
        /// is discarded.
        /// </summary>
        [IgnoreInLists]
        public DateTime? SendDate { get => DateCreated; set { } }

        [IgnoreInLists]
        public PointerList<UserRole> UserRoles { get; set; }

        [IgnoreInLists]
        public PointerList<User.User> Users { get; set; }

        [IgnoreInLists]
        public PointerList<MemberRole> MemberRoles { get; set; }

        [IgnoreInLists]
        public PointerList<Member> Members { get; set; }

        /// <summary>
        /// A plain flag with no logic in this class. It starts false.
        /// </summary>
        [IgnoreInLists]
        public bool Sent { get; set; }
    }
}
