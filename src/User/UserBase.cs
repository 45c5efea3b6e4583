/*
 * Shared base for members and administrative users that adds profile fields, a password entry
 * field, an avatar, posts and post counts to the core user. Many properties re-declare base ones
 * with new only to attach form, list, validation and short-code attributes, while their values
 * still live in the base class. Derived types add role pickers whose list column uses Order 4,
 * which places it after Avatar (0), Name (1), Email (2) and Title (3).
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.Community;
using Garmerio.API.Models.Content;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Garmerio.API.Models.User
{
    [Serializable]
    [ListGrid(ShowEdit = false, ShowVersions = false, ShowDelete = false, DefaultSortField = "LastName", SearchFields = "FirstName:10,LastName:10,Email:10,JobTitle:10,Location:10", PageSize = 25)]
    [MetaData(Name = "Person")]
    public class UserBase : Core.Models.User, Interfaces.IDiscussable
    {
        public UserBase()
        {
            // Avatar and Posts start non-null on every new instance. Members has no initializer
            // and stays null until set.
            Avatar = new PropertyItem<ContentImage>();
            Posts = new EntityList<Post>();
        }

        #region Properties
        /// <summary>
        /// Read-only value built as "LastName, FirstName" for the Name column, which sorts by
        /// LastName. For example, Jane Smith shows as "Smith, Jane"; with no first name it shows
        /// "Smith, " because C# concatenates null as an empty string.
        /// </summary>
        [ListColumn(Header = "Name", SortField = "LastName", Order = 1, Width = "1fr", IsEditLink = true)]
        public string SortName { get => LastName + ", " + FirstName; }

        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 15, Label = "Last Name", RequiredText = "Last name is required", MinLength = 1, MaxLength = 100, AutoHeight = false, AllowEnter = false)]
        [Required]
        [ShortCode("{user.lastname}", "Last Name", 2)]
        public new string LastName { get => base.LastName; set => base.LastName = value; }

        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 10, AutoHeight = false, Label = "First Name", RequiredText = "First name is required", MinLength = 1, MaxLength = 100, AllowEnter = false)]
        [Required]
        [ShortCode("{user.firstname}", "First Name", 1)]
        public new string FirstName { get => base.FirstName; set => base.FirstName = value; }

        /// <summary>
        /// Username must be 5 to 100 characters and carries GloballyUnique, while Email below
        /// carries Unique instead.
        /// </summary>
        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 16, Label = "Username", RequiredText = "Username is required", MinLength = 5, MaxLength = 100, AutoHeight = false, AllowEnter = false)]
        [Required, GloballyUnique]
        [ShortCode("{user.username}", "Username", 3)]
        public new string Username { get => base.Username; set => base.Username = value; }

        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 17, Label = "Email", RequiredText = "Email is required", MinLength = 3, MaxLength = 100, AutoHeight = false, AllowEnter = false)]
        [ListColumn(Header = "Email", Order = 2, Width = "1.5fr")]
        [Required, Unique]
        [ShortCode("{user.email}", "Email", 4)]
        public new string Email { get => base.Email; set => base.Email = value; }


        /// <summary>
        /// The pattern accepts 8 to 64 non-whitespace characters that include at least one
        /// lowercase letter, one uppercase letter, one digit and one of the listed symbols. For
        /// example, "Abcdef1!" passes, while "abcdef1!" fails for lack of a capital.
        /// </summary>
        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 18, Label = "New Password", ValidationPattern = "^(?=.*[a-z])(?=.*[A-Z])(?=.*\\d)(?=.*[~!@#$%^&*\\(\\)_+=\\[{\\]};:<>|./?,-])\\S{8,64}$", ValidationText = "Must be 8-64 characters with at least one capital, one number, and one: ~!@#$%^&*()_+=[]{};:<>|./?,-", RequiredText = "A password is requried", AutoHeight = false, AllowEnter = false)]
        [DoNotSync]
        public string NewPassword { get; set; }

        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 20, Label = "Job Title", MinLength = 0, MaxLength = 100, AutoHeight = false, AllowEnter = false)]
        [ListColumn(Header = "Title", Order = 3, Width = "1fr")]
        [CardExcerpt]
        [ShortCode("{user.jobtitle}", "Job Title", 5)]
        public string JobTitle { get; set; }

        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 25, Label = "Location", MinLength = 0, MaxLength = 100, AutoHeight = false, AllowEnter = false)]
        [ShortCode("{user.location}", "Location", 6)]
        public string Location { get; set; }

        /// <summary>
        /// Uploads are limited to png, jpg and jpeg files of up to 5 MB, with a required aspect
        /// ratio of 1.0, meaning square images.
        /// </summary>
        [ImageField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 30, Label = "Avatar", Description = "Choose an avatar image", FileTypeExtensions = new string[] { "png", "jpg", "jpeg" }, MaxFileSizeMb = 5, RequiredAspectRatio = 1.0, RequiredText = "Valid image is required")]
        [ListColumn(Header = "<i class=\"fas fa-image\"></i>", Order = 0, Width = "4rem", IsEditLink = true, HorizontalAlign = "center")]
        [SquareThumbnail]
        public PropertyItem<ContentImage> Avatar { get; set; }

        [CheckboxField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 40, Label = "Email Notifications", TrueLabel = "Yes", FalseLabel = "No"), ]
        public bool EmailNotifications { get; set; }

        /// <summary>
        /// Joins first and last name with a space only when both are non-empty: "Jane" and "Smith"
        /// give "Jane Smith", "Jane" alone gives "Jane", and neither gives an empty string. Its
        /// short code has order 0, ahead of the others, which are numbered 1 to 6.
        /// </summary>
        [CardTitle]
        [ShortCode("{user.fullname}", "Full Name", 0)]
        public string FullName { get => FirstName + ((!string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(LastName)) ? " " : "") + LastName; }

        public EntityList<Post> Posts { get; set; }

        /// <summary>
        /// Both post counters default to 0, and nothing in this class updates them from Posts.
        /// </summary>
        [DefaultValue(0)]
        public int NumDirectPosts { get; set; }

        [DefaultValue(0)]
        public int NumTotalPosts { get; set; }
        #endregion

        #region Members
        public Guid[] Members { get; set; }
        #endregion

        /// <summary>
        /// Explicit interface implementation, so code that reaches this object through IDiscussable
        /// reads and writes the same Id as the entity itself.
        /// </summary>
        Guid? Interfaces.IDiscussable.Id { get => base.Id; set => base.Id = value; }
    }
}
