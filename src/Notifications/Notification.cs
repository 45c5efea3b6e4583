/*
 * Defines a notification record with a title and a rich-text message, addressed to any mix of user
 * roles, users, member roles and members. Attributes on the properties describe how it is listed,
 * searched and edited. The constructor gives the author pointer and every recipient list an empty
 * container, so the computed Sender column and the pickers can read them on a new instance without
 * null checks. Name, DateCreated, SendDate and Members hide base members. Name and DateCreated
 * pass through to Title and the base date, while SendDate and Members keep their own storage.
 */
using System;
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.User;
using Garmerio.API.Models.Content;
using Garmerio.API.Models.User.Role;

namespace Garmerio.API.Models.Notifications
{
    [Serializable]
    [DoNotVersion]
    [MetaData(Name = "Notification")]
    [ListGrid(
        SearchFields = "Title:10,Message:5",
        PageSize = 25,
        DefaultSortField = "DateCreated",
        DefaultSortAsc = false,
        ShowEdit = false,
        ShowVersions = false,
        CustomNewLink = "/notification/send"
    )]
    [ListView(
        ListName = "Notification",
        Icon = "fal fa-bell"
    )]
    public class Notification : DataEntity
    {
        /// <summary>
        /// Author must be non-null before Sender is read, because Sender dereferences
        /// Author.Entity. The four recipient lists start empty rather than null.
        /// </summary>
        public Notification() 
        { 
            Author = new PointerItem<User.User>();
            UserRoles = new PointerList<UserRole>();
            Users = new PointerList<User.User>();
            MemberRoles = new PointerList<MemberRole>();
            Members = new PointerList<Member>();
        }

        /// <summary>
        /// Pointer to the sending user; when its Entity is null, Sender reports the literal System
        /// instead of a name.
        /// </summary>
        public PointerItem<User.User> Author { get; set; }

        /// <summary>
        /// Read-only column that yields System when Author.Entity is null and the author's FullName
        /// otherwise; it throws if Author itself is set to null after construction.
        /// </summary>
        [ListColumn(Header = "Sender", Order = 1, Width = "1fr", Sortable = false)]
        [ShortCode("{notification.author}")]
        public string Sender => Author.Entity == null ? "System" : Author.Entity.FullName;

        /// <summary>
        /// Name always returns Title and the empty setter discards any assignment, so writing Name
        /// never changes stored data; to change the displayed name, set Title.
        /// </summary>
        public new string Name { get => Title; set {} }

        /// <summary>
        /// Title is limited to 1 to 100 characters with Enter disabled, which keeps it a single
        /// line for use as the message subject.
        /// </summary>
        [TextField(
            TabpHorizontalLabelWidthRem = 16, 
            TablHorizontalLabelWidthRem = 16, 
            SortOrder = 10, 
            Label = "Title", 
            Description = "Shown as the message subject",
            RequiredText = "Title is required",
            Placeholder = "Add a title", 
            MinLength = 1, 
            MaxLength = 100,
            AutoHeight = false,
            AllowEnter = false
        )]
        [Required]
        [ListColumn(Header = "Title", Order = 2, IsEditLink = true, Width="1fr")]
        [ShortCode("{notification.title}")]
        [ShortCodeSupport(typeof(User.UserBase), typeof(Course), typeof(Article))]
        public string Title { get; set; }

        /// <summary>
        /// Redeclared to attach list-column formatting; both accessors go through the base
        /// DateCreated, so there is one stored value. In the format, ddd is the abbreviated day
        /// name, MMM the abbreviated month and tt the AM/PM marker.
        /// </summary>
        [ListColumn(Header = "Date Created", Format = "ddd-dd-MMM-yyyy @ h:mm tt", Order = 3, Width="1fr")]
        new public DateTime? DateCreated { get => base.DateCreated; set => base.DateCreated = value; }

        /// <summary>
        /// SendDate is declared new as an auto-property, so it has its own storage, and a read
        /// through a DataEntity reference sees the base member, not this value.
        /// </summary>
        [DateField(
            TabpHorizontalLabelWidthRem = 16,
            TablHorizontalLabelWidthRem = 16,
            SortOrder = 15,
            Label = "Send Date",
            RequiredText = "A send date is required",
            ShowTimePicker = true
        )]
        [Required]
        [ListColumn(Header = "Send Date", Format = "ddd-dd-MMM-yyyy @ h:mm tt", Order = 4, Width="1fr")]
        new public DateTime? SendDate { get; set; }

        [RichTextField(
            TabpHorizontalLabelWidthRem = 16, 
            TablHorizontalLabelWidthRem = 16,
            ToolbarScale = 0.8, 
            SortOrder = 20, 
            Label = "Message", 
            Placeholder = "Add a message", 
            RequiredText = "Message is required"
        )]
        [Required]
        [ShortCodeSupport(typeof(User.UserBase), typeof(Course), typeof(Article))]
        public string Message { get; set; }

        /// <summary>
        /// The four picker fields share layout settings and differ only in label, item type and
        /// SortOrder (30, 40, 50, 60), which sets their order on the form.
        /// </summary>
        [ContentPickerField(
            SortOrder = 30, 
            Label = "{UserRole:plural}", 
            Description = "Select {UserRole:lower,plural} to send the notification to", 
            TabpHorizontalLabelWidthRem = 16, 
            TablHorizontalLabelWidthRem = 16,
            TabpColumnCount = 2, 
            TablColumnCount = 3, 
            ItemTypes = new Type[] { typeof(UserRole) }
        )]
        [IgnoreInLists]
        public PointerList<UserRole> UserRoles { get; set; }

        [ContentPickerField(
            SortOrder = 40, 
            Label = "{User:plural}", 
            Description = "Select {User:lower,plural} to send the notification to", 
            TabpHorizontalLabelWidthRem = 16, 
            TablHorizontalLabelWidthRem = 16,
            TabpColumnCount = 2, 
            TablColumnCount = 3, 
            ItemTypes = new Type[] { typeof(User.User) }
        )]
        [IgnoreInLists]
        public PointerList<User.User> Users { get; set; }

        [ContentPickerField(
            SortOrder = 50, 
            Label = "{MemberRole:plural}", 
            Description = "Select {MemberRole:lower,plural} to send the notification to", 
            TabpHorizontalLabelWidthRem = 16, 
            TablHorizontalLabelWidthRem = 16,
            TabpColumnCount = 2, 
            TablColumnCount = 3, 
            ItemTypes = new Type[] { typeof(MemberRole) }
        )]
        [IgnoreInLists]
        public PointerList<MemberRole> MemberRoles { get; set; }

        /// <summary>
        /// Declared new with its own storage, so the list the constructor fills and the picker
        /// edits is this one, not the base Members.
        /// </summary>
        [ContentPickerField(
            SortOrder = 60, 
            Label = "{Member:plural}", 
            Description = "Select {Member:lower,plural} to send the notification to", 
            TabpHorizontalLabelWidthRem = 16,
            TablHorizontalLabelWidthRem = 16, 
            TabpColumnCount = 2, 
            TablColumnCount = 3, 
            ItemTypes = new Type[] { typeof(User.Member) }
        )]
        [IgnoreInLists]
        public new PointerList<User.Member> Members { get; set; }

        /// <summary>
        /// Sent carries no field or column attribute, unlike the properties above, and nothing in
        /// this class sets it.
        /// </summary>
        public bool Sent { get; set; }
    }
}
