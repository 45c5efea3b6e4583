/*
 * Defines an event content entity, derived from DataEntity, with a name, a date, text fields, two
 * images, an instructor tag, notes, moderators and attachments. Each property carries attributes
 * whose arguments give a label, a sort order and limits such as length, file size or aspect ratio.
 * Sort orders rise from 10 to 100 in steps of 10. The constructor creates the four container
 * properties, so a freshly built event has them non-null.
 */
using Garmerio.Core.Models;
using System;
using Newtonsoft.Json;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;
using System.ComponentModel.Design;
using Garmerio.API.Models.User;

namespace Garmerio.API.Models.Content
{
    [Serializable]
    public class Event : DataEntity
    {

        /// <summary>
        /// Creates empty containers for both images, the moderators and the attachments, so a new
        /// instance can use them without null checks; Name, the other strings, Instructor and Date
        /// keep their default of null.
        /// </summary>
        public Event()
        {
            Thumbnail = new();
            CardThumbnail = new();
            Moderators = new();
            Attachments = new();
        }

        /// <summary>
        /// Required, with declared length bounds of 1 to 1000 characters and no line breaks. The
        /// same property is also tagged as list column 1 (an edit link, 2fr wide), card title, a
        /// sort option and the {item.name} short code.
        /// </summary>
        [Required()]
        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 10, Label = "Name", Placeholder = "Add an event name", RequiredText = "Name is required", MinLength = 1, MaxLength = 1000, AutoHeight = true, AllowEnter = false)]
        [ListColumn(Header = "Name", Order = 1, IsEditLink = true, Width = "2fr")]
        [CardTitle]
        [Sortable(Label = "By Name", Order = 2)]
        [ShortCode("{item.name}", "Name", 1)]
        public string Name { get; set; }

        /// <summary>
        /// Nullable, so a new instance starts with no date even though the property is marked
        /// required; the field arguments ask for a time picker as well as a date.
        /// </summary>
        [Required()]
        [DateField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 20, Label = "Date and Time", RequiredText = "A date is required", ShowTimePicker = true)]
        public DateTime? Date { get; set; }

        /// <summary>
        /// The minimum length is 10 rather than Name's 1, so a short excerpt such as "Meet" (4
        /// characters) falls below the declared bounds.
        /// </summary>
        [Required()]
        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 30, Label = "Excerpt", Description = "Single paragraph that appears in details and navigation", Placeholder = "Add an excerpt", RequiredText = "Excerpt is required", MinLength = 10, MaxLength = 1000, AutoHeight = true, AllowEnter = false)]
        [CardExcerpt]
        public string Excerpt { get; set; }

        [Required()]
        [RichTextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, ToolbarScale = 0.8, SortOrder = 40, Label = "Description", Description = "Full description shown on the detail page", Placeholder = "Add a description", RequiredText = "Description is required")]
        public string Description { get; set; }

        /// <summary>
        /// A required aspect ratio of 1 means an 800 by 800 image fits while 800 by 600 (ratio
        /// 1.33) does not; png, jpg and jpeg up to 20 MB are listed.
        /// </summary>
        [ImageField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 50, Label = "Square Image", Description = "Square image for detail pages", FileTypeExtensions = new string[] { "png", "jpg", "jpeg" }, MaxFileSizeMb = 20, RequiredAspectRatio = 1, RequiredText = "Valid square image is required")]
        [SquareThumbnail]
        public PropertyItem<ContentImage> Thumbnail { get; set; }

        [ImageField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 60, Label = "Card Image", Description = "Wide image shown on cards", FileTypeExtensions = new string[] { "png", "jpg", "jpeg" }, MaxFileSizeMb = 20, RequiredAspectRatio = 3.15, RequiredText = "Valid card image is required")]
        [CardThumbnail]
        public PropertyItem<ContentImage> CardThumbnail { get; set; }

        /// <summary>
        /// An array even though MaxItems is 1, so at most one tag is expected; it stays null until
        /// assigned because the constructor does not create it.
        /// </summary>
        [TagField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 70, Label = "Instructor", Placeholder = "Type to add instructor", MaxItems = 1, ContentType = typeof(Event))]
        public string[] Instructor { get; set; }

        /// <summary>
        /// Has no Required attribute, unlike Description, so it may stay null.
        /// </summary>
        [RichTextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, ToolbarScale = 0.8, SortOrder = 80, Label = "Meeting Notes", Placeholder = "Add meeting notes")]
        public string Notes { get; set; }

        /// <summary>
        /// ItemTypes limits the choices to User.User. The column counts are 2 for one layout and 3
        /// for the other.
        /// </summary>
        [ContentPickerField(SortOrder = 90, Label = "Moderators", Description = "Select {User:lower,plural} that will be notified once this event is finished", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, TabpColumnCount = 2, TablColumnCount = 3, ItemTypes = new Type[] { typeof(User.User) })]
        public PointerList<User.User> Moderators { get; set; }

        /// <summary>
        /// Label widths are 0 and the label and description are empty, so the separator label and
        /// description carry the heading text; only a 10 MB limit is given, with no file type list.
        /// </summary>
        [FileField(SeparatorLabel = "Attachments", SeparatorDescription = "Upload any attachments for this event", TabpHorizontalLabelWidthRem = 0, TablHorizontalLabelWidthRem = 0, SortOrder = 100, Label = "", Description = "", MaxFileSizeMb = 10)]
        public PropertyItem<ContentFile> Attachments { get; set; }

    }
}
