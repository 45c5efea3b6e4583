/*
 * Defines an editable, previewable content item that carries publishing details, a thumbnail, an
 * excerpt, ordered content units, role restrictions, interaction counters and a discussion post
 * list. Most members are auto-properties whose attributes declare editor fields, list columns,
 * sort options and short codes. Name, DateCreated, LastUpdated and Published are redeclared with
 * `new` and forward to the base class, so they can carry their own attributes while the values
 * stay in the base storage. The constructor and initializers give the containers and defaults a
 * non-null starting state. Both interface Id members map to the single base Id.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.Community;
using Garmerio.API.Models.Interfaces;
using Garmerio.API.Models.User.Role;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Content
{
    [Serializable]
    [CanPreview]
    [MetaData(Name = "Article", Icon = "fal fa-copy", IconColor = "var(--cs-color-warning-contrast)", IconBackground = "var(--cs-color-warning)")]
    [ListGrid(SearchFields = "Author:15,Name:10,Tags:10,Excerpt:5,Units:5", PageSize = 25, DefaultSortField = nameof(EditableContent.DateCreated), DefaultSortAsc = false, ShowEdit = false, ShowDuplicate = true)]
    [ListView(ListName = "Article", Icon = "fal fa-copy")]
    [ListItem]
    [ShortCode("{item.link}", "Url")]
    public class Article : EditableContent, IInteractive, IDiscussable, IRoleBased
    {
        /// <summary>
        /// A new Article starts with a one-element array holding "Article" (from nameof), the same
        /// value the DefaultValue attribute declares. Although it is an array, the tag field
        /// declares MaxItems = 1.
        /// </summary>
        [IsContentSetting]
        [TagField(SortOrder = 16, Label = "Category", RequiredText = "Category is required", Placeholder = "Type to add a category", MaxItems = 1, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16)]
        [DefaultValue(nameof(Article))]
        [Required]
        [Sortable(Label = "Category", Order = 3)]
        public string[] Category { get; set; } = new[] { nameof(Article) };

        /// <summary>
        /// The initializer sets the same value that DefaultValue(true) declares, so comments start
        /// enabled on a freshly constructed instance.
        /// </summary>
        [IsContentSetting]
        [CheckboxField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 27, Label = "Enable Comments", TrueLabel = "Yes", FalseLabel = "No")]
        [DefaultValue(true)]
        public bool CommentsEnabled { get; set; } = true;

        /// <summary>
        /// Runs after the Category and CommentsEnabled initializers. It gives Thumbnail, Units,
        /// Posts and MemberRoles empty containers, so callers can add to them without a null check.
        /// Author, Tags, Source, Excerpt and Members are not set here and stay null until assigned.
        /// </summary>
        public Article()
        {
            Thumbnail = new PropertyItem<ContentImage>();
            Units = new PropertyList<UnitBase>();
            Posts = new EntityList<Post>();
            MemberRoles = new PointerList<MemberRole>();
        }

        /// <summary>
        /// Hides the base Name only to attach list, card, sort and short-code attributes. The
        /// getter and setter read and write base.Name, so the value is the same whether it is
        /// reached through Article or through the base type.
        /// </summary>
        [ListColumn(Header = "Title", Order = 1, IsEditLink = true, Width = "2fr")]
        [CardTitle]
        [Sortable(Label = "By Name", Order = 2)]
        [ShortCode("{item.name}", "Title", 1)]
        public new string Name { get => base.Name; set => base.Name = value; }

        /// <summary>
        /// Forwards to base.DateCreated. The property is nullable, so a new instance reads null
        /// until the base value is set, which matches DefaultValue(null) even though the property
        /// is marked Required.
        /// </summary>
        [Required]
        [DefaultValue(null)]
        [ListColumn(Header = "Create Date", Format = "ddd-dd-MMM-yyyy", Order = 3, Width = "1fr")]
        [Sortable(Label = "Newest First", Order = 0, Ascending = false)]
        public new DateTime? DateCreated { get => base.DateCreated; set => base.DateCreated = value; }

        /// <summary>
        /// Forwards to base.LastUpdated in the same way as DateCreated. Only the sort label and
        /// direction differ.
        /// </summary>
        [Required]
        [DefaultValue(null)]
        [Sortable(Label = "Recently Updated", Order = 1, Ascending = false)]
        public new DateTime? LastUpdated { get => base.LastUpdated; set => base.LastUpdated = value; }

        /// <summary>
        /// Stored as an array to fit the tag editor, but MaxItems = 1 limits it to one attribution.
        /// It stays null when no author is given.
        /// </summary>
        [IsContentSetting]
        [TagField(SortOrder = 5, Label = "Author", Placeholder = "Type to add an author", Description = "Optional attribution", ContentType = typeof(Article), MaxItems = 1, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16)]
        [ListColumn(Header = "Author", Order = 2, Width = "1fr")]
        public string[] Author { get; set; }

        /// <summary>
        /// Nullable, so it reads null until a date is set, even though it is marked Required.
        /// </summary>
        [IsContentSetting]
        [DateField(SortOrder = 10, Label = "Date Published", RequiredText = "A publish date is required", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16)]
        [Required]
        public DateTime? DatePublished { get; set; }

        [IsContentSetting]
        [TagField(SortOrder = 15, Label = "Tags", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16)]
        public string[] Tags { get; set; }

        [IsContentSetting]
        [TagField(SortOrder = 17, Label = "Source", Placeholder = "Type to add source", MaxItems = 1, ContentType = typeof(Article), TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16)]
        public string[] Source { get; set; }

        [IsContentSetting]
        [UrlField(SortOrder = 18, Label = "Original Url", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16)]
        public string OriginalUrl { get; set; }

        [IsContentSetting]
        [ImageField(SortOrder = 20, Label = "Preview", Description = "Choose an image for the preview", FileTypeExtensions = new string[] { "png", "jpg", "jpeg" }, MaxFileSizeMb = 20, RequiredAspectRatio = 1.3339, RequiredText = "Valid image is required", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16)]
        [ListColumn(Header = "<i class=\"fas fa-image\"></i>", Order = 0, Width = "6rem", IsEditLink = true)]
        [CardThumbnail]
        public PropertyItem<ContentImage> Thumbnail { get; set; }

        /// <summary>
        /// The property has no initializer, so a new instance holds null rather than the "" that
        /// DefaultValue declares. The declared text length runs from 10 to 1000 characters.
        /// </summary>
        [IsContentSetting]
        [TextField(SortOrder = 25, Label = "Excerpt", Description = "Single paragraph that appears in details and navigation", Placeholder = "Add an excerpt", RequiredText = "Excerpt is required", MinLength = 10, MaxLength = 1000, AutoHeight = true, AllowEnter = false, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16)]
        [ListColumn(Order = 1)]
        [Required]
        [DefaultValue("")]
        [CardExcerpt]
        public string Excerpt { get; set; }

        /// <summary>
        /// Created empty in the constructor. The field's item type is restricted to MemberRole.
        /// </summary>
        [IsContentSetting]
        [ContentPickerField(SortOrder = 29, Label = "{MemberRole:plural}", Description = "Select {MemberRole:lower,plural} that can access this or leave blank for open access", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, TabpColumnCount = 2, TablColumnCount = 3, ItemTypes = new Type[] { typeof(MemberRole) })]
        public PointerList<MemberRole> MemberRoles { get; set; }

        /// <summary>
        /// Created empty in the constructor. Marked Searchable but excluded from list views.
        /// </summary>
        [UnitsField(SortOrder = 30, SeparatorDescription = "Add content blocks using the <i class='fal fa-plus-circle'></i> buttons. Place sections with other blocks under them to create a single page of content. Drag and drop the blocks to order them.")]
        [Searchable]
        [IgnoreInLists]
        public PropertyList<UnitBase> Units { get; set; }

        /// <summary>
        /// Likes and Dislikes are plain counters that start at 0 and are not changed anywhere in
        /// this class.
        /// </summary>
        public int Likes { get; set; }

        public int Dislikes { get; set; }

        public ContentInteraction Interaction { get; set; }
        
        /// <summary>
        /// Created empty in the constructor and excluded from list views.
        /// </summary>
        [IgnoreInLists]
        public EntityList<Post> Posts { get; set; }

        /// <summary>
        /// Both post counters rely on the int default of 0, which matches their DefaultValue(0).
        /// This class does not update them or keep them in step with Posts.
        /// </summary>
        [DefaultValue(0)]
        public int NumDirectPosts { get; set; }

        [DefaultValue(0)]
        public int NumTotalPosts { get; set; }

        /// <summary>
        /// Null until assigned; nothing in this class fills it.
        /// </summary>
        public Guid[] Members { get; set; }

        /// <summary>
        /// Read-only and forwards to base.Published. Sorting this column uses the
        /// "PublishedVersion" field rather than this property.
        /// </summary>
        [ListColumn(Header = "Published", Order = 4, Width = "7rem", HorizontalAlign = "center", TrueHtml = "<i class=\"fas fa-check\"></i>", FalseHtml = "", SortField = "PublishedVersion")]
        public new bool Published => base.Published;

        /// <summary>
        /// The explicit implementations for IInteractive and IDiscussable both read and write
        /// base.Id, so setting Id through either interface changes the same value.
        /// </summary>
        Guid? IInteractive.Id { get => base.Id; set => base.Id = value; }
        Guid? IDiscussable.Id { get => base.Id; set => base.Id = value; }
    }
}
