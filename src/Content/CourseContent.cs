/*
 * Defines the shared base for a course and its lessons. It holds navigation pointers to the root,
 * previous and next content, a Children list of lessons that forms the tree, and per-member
 * progress numbers. The constructor creates every pointer, the Children list and both image
 * holders, so callers can use them without null checks. PercentComplete turns CompletedUnits and
 * TotalUnits into a fraction capped at 1.0, and Complete reads that fraction. Several base members
 * are re-declared only to attach sort, card and editor attributes while reading and writing the
 * base value.
 */
using System;
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Content
{
      [Serializable]
      [DoNotSync]
      public class CourseContent : TreeContent
      {

            public CourseContent() : base()
            {
                  RootContent = new PointerItem<CourseContent>();
                  PrevContent = new PointerItem<CourseContent>();
                  NextContent = new PointerItem<CourseContent>();

                  Children = new EntityList<Lesson>();

                  Thumbnail = new PropertyItem<ContentImage>();
                  CardThumbnail = new PropertyItem<ContentImage>();
            }

            [DoNotSync]
            public PointerItem<CourseContent> RootContent { get; set; }

            [DoNotSync]
            public PointerItem<CourseContent> PrevContent { get; set; }

            [DoNotSync]
            public PointerItem<CourseContent> NextContent { get; set; }

            [DoNotSync]
            public bool NextContentAccessible { get; set; }

            /// <summary>
            /// CompletionTime is nullable; Course.TimeCompleted adds it only for complete lessons
            /// where it has a value.
            /// </summary>
            public int? CompletionTime { get; set; }
            
            [TreeView]
            public EntityList<Lesson> Children { get; set; }

            /// <summary>
            /// TotalUnits and CompletedUnits are marked DoNotSync and are the only inputs to
            /// PercentComplete and Complete.
            /// </summary>
            [DoNotSync]
            public int TotalUnits { get; set; }
            
            [DoNotSync]
            public int CompletedUnits { get; set; }

            /// <summary>
            /// Returns 0.0 when either count is zero, the plain ratio while completed does not
            /// exceed total, and 1.0 otherwise. For example, 3 of 4 gives 0.75, 5 of 4 gives 1.0
            /// and 0 of 0 gives 0.0.
            /// </summary>
            public double PercentComplete
            {
                  get
                  {
                        if (TotalUnits != 0 && CompletedUnits != 0)
                        {
                              if (CompletedUnits <= TotalUnits)
                              {
                                    return (double)CompletedUnits / (double)TotalUnits;
                              }
                              else
                              {
                                    return 1.0;
                              }
                        }
                        else
                        {
                              return 0.0;
                        }                        
                  }
            }

            /// <summary>
            /// True only when CompletedUnits is at least TotalUnits and both are non-zero, since
            /// PercentComplete reaches 1.0 only that way; Course.TimeCompleted relies on this flag
            /// for lessons.
            /// </summary>
            public bool Complete
            {
                  get
                  {
                        return (PercentComplete >= 1.0);
                  }
            }            

            public CourseProgress CourseProgress { get; set; }

            [DoNotSync]
            public bool Accessible { get; set; }

            /// <summary>
            /// Name, DateCreated and LastUpdated forward to the base values and add the first three
            /// sort options: by name, then newest and most recently updated, both descending.
            /// </summary>
            [CardTitle]
            [Sortable(Label = "By Name", Order = 0)]
            [ShortCode("{item.name}", "Title", 1)]
            new public string Name { get => base.Name; set => base.Name = value; }

            [Required]
            [DefaultValue(null)]
            [Sortable(Label = "Newest First", Order = 1, Ascending = false)]
            new public DateTime? DateCreated { get => base.DateCreated; set => base.DateCreated = value; }

            [Required]
            [DefaultValue(null)]
            [Sortable(Label = "Recently Updated", Order = 2, Ascending = false)]
            new public DateTime? LastUpdated { get => base.LastUpdated; set => base.LastUpdated = value; }

            /// <summary>
            /// The slug field builds on the ParentUrl field and allows up to 100 characters.
            /// </summary>
            [IsContentSetting]
            [TextField(
            TabpHorizontalLabelWidthRem = 16,
            TablHorizontalLabelWidthRem = 16,
            SortOrder = 0,
            Label = "URL",
            Description = "Friendly URL for the content",
            SlugRootField = "ParentUrl",
            MinLength = 0,
            MaxLength = 100,
            AutoHeight = false,
            AllowEnter = false)]
            new public string Slug { get => base.Slug; set => base.Slug = value; }

            [IsContentSetting]            
            [TextField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 10,
                  Label = "Excerpt",
                  Description = "Single paragraph that appears in details and navigation",
                  Placeholder = "Add an excerpt",
                  RequiredText = "Excerpt is required",
                  MinLength = 10,
                  MaxLength = 1000,
                  AutoHeight = true,
                  AllowEnter = false)]
            [Required]
            [CardExcerpt]
            public string Excerpt { get; set; }

            /// <summary>
            /// Thumbnail and CardThumbnail hide base members with their own storage; Course
            /// forwards its versions to these.
            /// </summary>
            [IsContentSetting]
            [ImageField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 11,
                  Label = "Square Image",
                  Description = "Square image for various pages",
                  FileTypeExtensions = new string[] { "png", "jpg", "jpeg" },
                  MaxFileSizeMb = 20,
                  RequiredAspectRatio = 1.0,
                  RequiredText = "Valid square image is required")]
            [SquareThumbnail]
            public new PropertyItem<ContentImage> Thumbnail { get; set; }

            [IsContentSetting]
            [ImageField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 12,
                  Label = "Card Image",
                  Description = "Wide image shown on cards",
                  FileTypeExtensions = new string[] { "png", "jpg", "jpeg" },
                  MaxFileSizeMb = 20,
                  RequiredAspectRatio = 3.15,
                  RequiredText = "Valid card image is required")]
            [CardThumbnail]
            public new PropertyItem<ContentImage> CardThumbnail { get; set; }
      }
}
