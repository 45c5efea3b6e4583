/*
 * Topic is an editable community topic that groups posts under a required description, a thumbnail
 * and an optional set of member roles. The constructor creates the thumbnail holder, the post list
 * and the role list up front, so they start non-null. Title is a read-only view of the inherited
 * Name, and its list column names Name as the sort field while showing it under the Title header.
 * The IDiscussable Id forwards to the inherited Id, so a topic and its discussion share one
 * identity.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.Content;
using Garmerio.API.Models.Interfaces;
using Garmerio.API.Models.User.Role;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Community
{
    [Serializable()]
    [ListGrid( SearchFields = "Name:10,Description:5", PageSize = 25, DefaultSortField = "Name", DefaultSortAsc = true, ShowEdit = false )]
    [ListView( ListName = "Community Topic", Icon = "fal fa-tags" )]
    [ListItem]
    [MetaData( Name="Topic" )]
    public class Topic: EditableContent, IDiscussable, IRoleBased
    {
        public Topic()
        {
            Thumbnail = new PropertyItem<ContentImage>();
            Posts = new EntityList<Post>();
            MemberRoles = new PointerList<MemberRole>();
        }

        [RichTextField( TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, ToolbarScale = 0.8, SortOrder = 10, Label = "Description", Placeholder = "Add a description" , RequiredText = "Description is required")]
        [Required]
        [DefaultValue( "" )]
        [ListColumn( Header = "Description", Order = 2, Width = "1.5fr" )]
        public string Description { get; set; }

        [ListColumn( Header = "Title", SortField = "Name", Order = 1, IsEditLink = true, Width = "1fr" )]
        public string Title
        {
            // Get-only, so Title can never be assigned, and any change must go through Name.
            get => base.Name;
        }

        /// <summary>
        /// Accepts png, jpg or jpeg files up to 20 MB with a required aspect ratio of 1.33, for
        /// example 800 by 600 pixels, since 800 / 600 ≈ 1.33.
        /// </summary>
        [ImageField( TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 20, Label = "Thumbnail", Description = "Choose an image for the thumbnail", FileTypeExtensions = new string[] { "png", "jpg", "jpeg" }, MaxFileSizeMb = 20, RequiredAspectRatio = 1.33, RequiredText = "Valid image is required" )]
        [ListColumn( Header = "Thumbnail", IsEditLink = true, Width = "7rem", Order = 0 )]
        public PropertyItem<ContentImage> Thumbnail { get; set; }

        /// <summary>
        /// Marked AdminOnly, and its description text tells editors that leaving the list empty
        /// gives open access.
        /// </summary>
        [ContentPickerField( SortOrder = 25, Label = "{MemberRole:plural}", Description = "Select {MemberRole:lower,plural} that can access this or leave blank for open access", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, TabpColumnCount = 2, TablColumnCount = 3, ItemTypes = new Type[] { typeof( MemberRole ) } )]
        [AdminOnly]
        public PointerList<MemberRole> MemberRoles { get; set; }

        public EntityList<Post> Posts { get; set; }

        [DefaultValue( 0 )]
        public int NumDirectPosts { get; set; }

        [DefaultValue( 0 )]
        public int NumTotalPosts { get; set; }

        Guid? IDiscussable.Id { get { return base.Id; } set { base.Id = value; } }

        public Guid[] Members { get; set; }
    }
}
