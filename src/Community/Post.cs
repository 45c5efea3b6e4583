/*
 * Post is the entity for one discussion post. It holds a required title and rich-text body, the
 * posting member and an optional list of private members. It also holds nested reply posts, direct
 * and total post counters, moderation flags and like and dislike totals. The constructor creates
 * the member pointer, the reply list and the private member list, so all three start non-null.
 * Both explicit interface Id members read and write the inherited base Id, so a Post has one
 * identity whichever interface it is used through.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.Content;
using Garmerio.API.Models.Interfaces;
using Garmerio.API.Models.User;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Community
{
    /// <summary>
    /// Entity model for posts in the community discussion.
    /// </summary>
    [Serializable()]
    [ListGrid( SearchFields = "Name:10,Content:5", PageSize = 25, DefaultSortField = "DateCreated", DefaultSortAsc = false )]
    [DoNotVersion]
    public class Post : DataEntity, IDiscussable, IInteractive
    {
        public Post()
        {
            Member = new PointerItem<UserBase>();
            Posts = new EntityList<Post>();
            PrivateMembers = new PointerList<Member>();
        }

        /// <summary>
        /// The title input stays on one line because AutoHeight and AllowEnter are both false, and
        /// the RequiredText message is shown when it is left blank.
        /// </summary>
        [TextField( SortOrder = 0, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Title", AutoHeight = false, AllowEnter = false, RequiredText = "Title is required" )]
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// SimpleMode limits the toolbar to basic formatting, links and lists, and the body starts
        /// as an empty string rather than null.
        /// </summary>
        [RichTextField( SortOrder = 10, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Post Content", ToolbarScale = 0.8, SimpleMode = true , RequiredText = "Content is required")]
        [Required]
        [DefaultValue( "" )]
        public string Content { get; set; } = "";

        public PointerItem<UserBase> Member { get; set; }

        [ContentPickerField( SortOrder = 15, Label = "Members", Description = "Select members who have access to this discussion", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, ItemTypes = new Type[] { typeof( Member ) }, TabpColumnCount = 2, TablColumnCount = 3, ExcludeSelf = true )]
        public PointerList<Member> PrivateMembers { get; set; }

        public bool IsPrivate { get; set; }

        /// <summary>
        /// Replies are themselves Post objects, so each reply can carry its own Posts list.
        /// </summary>
        public EntityList<Post> Posts { get; set; }

        [DefaultValue( 0 )]
        public int NumDirectPosts { get; set; }

        [DefaultValue( 0 )]
        public int NumTotalPosts { get; set; }

        public Guid[] Members { get; set; }

        public Guid[] ReplyingToMembers { get; set; }

        public bool AwaitingApproval { get; set; }

        public bool DislikeThresholdReached { get; set; }

        public ContentInteraction Interaction { get; set; }

        public int Likes { get; set; }

        public int Dislikes { get; set; }

        Guid? IDiscussable.Id { get { return base.Id; } set { base.Id = value; } }

        Guid? IInteractive.Id { get { return base.Id; } set { base.Id = value; } }

        public IDiscussable Parent { get; set; }

        public IDiscussable TopContent { get; set; }

        public IDiscussable RootContent { get; set; }
    }
}
