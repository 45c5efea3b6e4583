/*
 * Models a course as the root of a lesson tree: its Children hold Lessons, each of which can hold
 * more Lessons, and the public lookup, replace and delete methods walk that tree depth first from
 * the course down. Property attributes drive the editor fields, card display, sorting and short
 * codes. Several properties hide base members only to attach course-specific attributes while
 * still reading and writing the base value. GetItem, GetLesson and GetCourseContent do not return
 * null for a missing Id but a new instance from T's parameterless constructor, while
 * GetUnknownItem returns null, so callers test presence with ContainsItem. The progress, purchase
 * and interaction fields are plain holders with no logic here.
 */
using System;
using System.Linq;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.Interfaces;
using Garmerio.API.Models.User.Role;

namespace Garmerio.API.Models.Content
{
      /// <summary>
      /// TreeRoot gives the slug template courses/{name}, and the short code exposes the item link
      /// under the Url label.
      /// </summary>
      [Serializable]
      [TreeRoot(SlugTemplate = "courses/{name}")]
      [MetaData(
            Name = "Course",
            Icon = "fal fa-chalkboard",
            IconColor = "var(--cs-color-primary-contrast)",
            IconBackground = "var(--cs-color-primary)")]
      [ShortCode("{item.link}", "Url", 0)]

      public class Course : CourseContent, IInteractive, IRoleBased
      {
            /// <summary>
            /// CourseContent's constructor runs first and creates Children and the image holders;
            /// completion content and the role list are then set up empty here.
            /// </summary>
            public Course() : base()
            {
                  CompletionContent = new EntityItem<CourseCompletionContent>();
                  MemberRoles = new PointerList<MemberRole>();
            }

            /// <summary>
            /// Re-declares Excerpt to forward to the base value so the course can carry its own
            /// editor attributes; both use 10 to 1000 characters on one line.
            /// </summary>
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
            public new string Excerpt { get => base.Excerpt; set => base.Excerpt = value; }              
            
            [RichTextField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  ToolbarScale = 0.8,
                  SortOrder = 11,
                  Label = "Description",
                  Description = "Full description shown on the course detail page",
                  Placeholder = "Add a description",
                  RequiredText = "Description is required")]
            [Required]
            [DefaultValue("")]
            public string Description { get; set; }

            /// <summary>
            /// Thumbnail and CardThumbnail forward to the CourseContent values; the square image
            /// must have a 1.0 aspect ratio and the card image 3.15, both png, jpg or jpeg up to 20
            /// MB.
            /// </summary>
            [ImageField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 11,
                  Label = "Square Image",
                  Description = "Square image for course detail pages",
                  FileTypeExtensions = new string[] { "png", "jpg", "jpeg" },
                  MaxFileSizeMb = 20,
                  RequiredAspectRatio = 1.0,
                  RequiredText = "Valid square image is required")]
            [SquareThumbnail]
            public new PropertyItem<ContentImage> Thumbnail { get => base.Thumbnail; set => base.Thumbnail = value; }

            [ImageField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 12,
                  Label = "Card Image",
                  Description = "Wide image shown on course cards",
                  FileTypeExtensions = new string[] { "png", "jpg", "jpeg" },
                  MaxFileSizeMb = 20,
                  RequiredAspectRatio = 3.15,
                  RequiredText = "Valid card image is required")]
            [CardThumbnail]
            public new PropertyItem<ContentImage> CardThumbnail { get => base.CardThumbnail; set => base.CardThumbnail = value; }

            /// <summary>
            /// Category is a string array, but the tag field accepts at most one item; it is the
            /// fourth sort option after the three on CourseContent.
            /// </summary>
            [TagField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 15,
                  Label = "Category",
                  RequiredText = "Category is required",
                  Placeholder = "Type to add a category",
                  MaxItems = 1,
                  ContentType =typeof(Course))]
            [Required]
            [DefaultValue("")]
            [Sortable(Label = "Category", Order = 3)]
            public string[] Category { get; set; }

            /// <summary>
            /// Instructor follows the same one-tag rule as Category and is required, but it is not
            /// offered as a sort option.
            /// </summary>
            [TagField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 16,
                  Label = "Instructor",
                  RequiredText = "Instructor is required",
                  Placeholder = "Type to add instructor",
                  MaxItems = 1,
                  ContentType = typeof(Course))]
            [Required]
            [DefaultValue("")]
            public string[] Instructor { get; set; }

            [IsContentSetting]
            [CheckboxField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 13,
                  Label = "Gated",
                  TrueLabel ="Yes",
                  FalseLabel = "No")]
            public bool Gated { get; set; }

            [IsContentSetting]
            [CheckboxField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 14,
                  Label = "Must Complete Lessons",
                  TrueLabel ="Yes",
                  FalseLabel ="No")]
            public bool MustCompleteLessons { get; set; }

            [IsContentSetting]
            [CheckboxField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 15,
                  Label = "Must Pass Quizzes",
                  TrueLabel ="Yes",
                  FalseLabel ="No")]
            public bool MustPassQuizzes { get; set; }                        

            /// <summary>
            /// Filled from the role picker; the constructor sets it to an empty list, which the
            /// field description presents as open access.
            /// </summary>
            [IsContentSetting]
            [ContentPickerField(
                TabpHorizontalLabelWidthRem = 16,
                TablHorizontalLabelWidthRem = 16,
                TabpColumnCount = 2,
                TablColumnCount = 3,
                SortOrder = 19,
                Label = "{MemberRole:plural}",
                Description = "Select {MemberRole:lower,plural} that can access this or leave blank for open access",
                ItemTypes = new Type[] { typeof(MemberRole) })]   
            public PointerList<MemberRole> MemberRoles { get; set; }

            /// <summary>
            /// Holds the page shown when the course is complete, wrapped in an EntityItem that the
            /// constructor creates empty.
            /// </summary>
            public EntityItem<CourseCompletionContent> CompletionContent { get; set; }

            [DoNotSync]
            public int TotalQuizzes { get; set; }
            
            public PurchasedCourse Purchase { get; set; }
            public ContentInteraction Interaction { get; set; }
            public int Likes { get; set; }
            public int Dislikes { get; set; }

            /// <summary>
            /// Sums CompletionTime over direct children only, so lessons nested under other lessons
            /// add nothing. For example, complete lessons with 5 and 10 and an incomplete one with
            /// 7 give 15, and no qualifying lessons give 0.
            /// </summary>
            public int TimeCompleted
            {
                  get
                  {
                        // The filter checks for a Lesson with a time, so Value in Sum below cannot
                        // fail.
                        return Children
                          .Where(c =>
                          {
                                if (c is Lesson l)
                                {
                                      return l.Complete && l.CompletionTime != null;
                                }

                                return false;
                          })
                          .Sum(l => { return l.CompletionTime.Value; });
                  }
            }

            /// <summary>
            /// Hides the base ReplaceItem and starts the tree walk at the course with no parent
            /// list; the replacement must be a CourseContent with an Id, since Id.Value is read
            /// from it.
            /// </summary>
            public new bool ReplaceItem<T>(T replacement)
            {
                  return ReplaceItemById<T>(this, null, (replacement as CourseContent).Id.Value, replacement);
            }

            /// <summary>
            /// Item is the node being checked and list is the Children list that holds it, so a
            /// match can be swapped in place at the index where its Id sits.
            /// </summary>
            private bool ReplaceItemById<T>(object item, EntityList<Lesson> list, Guid id, T replacement)
            {
                  var match = false;

                  // A node counts only when it is a T and its Id matches; a node of another type
                  // with the same Id is passed over, and its children are still searched.
                  if (item is T)
                  {
                        if ((item as CourseContent).Id == id)
                        {
                              var index = list.FindIndex(i => { return i.Id == (item as CourseContent).Id; });
                              list[index] = replacement as Lesson;
                              match = true;
                              return match;
                        }
                  }

                  if ((item as CourseContent).Children.Any())
                  {
                        // Recurses into each child with this node's Children as the list and stops
                        // at the first child whose subtree reports a match, so at most one node is
                        // replaced.
                        for (int i = 0; i < (item as CourseContent).Children.Count(); i++)
                        {
                              if (ReplaceItemById<T>((item as CourseContent).Children[i], (item as CourseContent).Children, id, replacement) == true)
                              {
                                    match = true;
                                    break;
                              }
                        }
                  }

                  return match;
            }

            /// <summary>
            /// Starts the delete at the course with no parent list, using the Id of the node passed
            /// in; unlike replace, no type check is made.
            /// </summary>
            public bool DeleteItem(CourseContent itemToDelete)
            {
                  return DeleteItemById(this, null, itemToDelete.Id.Value);
            }

            /// <summary>
            /// A matching node is removed from the list that holds it, together with its own
            /// children, since they live on that node. The search stops at the first match, and a
            /// node's children are searched only when the node itself does not match.
            /// </summary>
            private bool DeleteItemById(CourseContent item, EntityList<Lesson> list, Guid id)
            {
                  var match = false;                  

                  if (item.Id == id)
                  {
                        var index = list.FindIndex(i => { return i.Id == (item.Id); });
                        list.RemoveAt(index);                        
                        match = true;
                  }
                  else if (item.Children.Any())
                  {
                        for (int i = 0; i < item.Children.Count(); i++)
                        {
                              if (DeleteItemById(item.Children[i], item.Children, id) == true)
                              {
                                    match = true;
                                    break;
                              }
                        }
                  }

                  return match;
            }

            /// <summary>
            /// Searches a Lesson subtree depth first; a node that is not a Lesson yields
            /// default(T), and the node whose Id matches is cast to T, so that node must be a T or
            /// the cast throws.
            /// </summary>
            private T GetItemById<T>(CourseContent item, Guid id)
            {
                  if (item is Lesson)
                  {
                        if (item.Id == id)
                        {
                              return (T)(object)item;
                        }
                        else
                        {
                              //Search children in a DFS
                              T result = default(T);
                              foreach (Lesson child in item.Children)
                              {
                                    result = GetItemById<T>(child, id);
                                    // A null result means this child's subtree held no match, so
                                    // the search moves on to the next sibling.
                                    if (result != null)
                                    {
                                          break;
                                    }
                              }
                              return result;
                        }
                  }
                  return default(T);
            }

            /// <summary>
            /// The string overloads here parse with Guid.Parse, which throws FormatException on a
            /// string that is not a Guid.
            /// </summary>
            public T GetCourseContent<T>(string id)
            {
                  return GetCourseContent<T>(Guid.Parse(id));
            }

            /// <summary>
            /// Looks the Id up twice, once inside ContainsItem and once in GetItem, and falls back
            /// to a new T, so the caller always gets an instance; whether it is the real node has
            /// to be checked by its Id.
            /// </summary>
            public T GetCourseContent<T>(Guid id)
            {
                  T context = default(T);

                  // ContainsItem is true only when a node with the Id is in the tree.
                  if (ContainsItem<T>(id))
                  {
                        context = GetItem<T>(id);
                  }

                  if (context == null)
                  {                        
                        context = (T)Activator.CreateInstance(typeof(T));
                  }

                  return context;
            }
            public T GetItem<T>(string id)
            {
                  return GetItem<T>(Guid.Parse(id));
            }

            /// <summary>
            /// Walks the course's Children, not the course itself, so the course's own Id is not
            /// found here. When no child subtree matches, a new T is created, which needs T to have
            /// a public parameterless constructor.
            /// </summary>
            public T GetItem<T>(Guid id)
            {
                  T result = default(T);

                  foreach (Lesson child in Children)
                  {
                        result = GetItemById<T>(child, id);
                        if (result != null)
                        {
                              break;
                        }
                  }

                  if(result == null)
                  {
                        result = (T)Activator.CreateInstance(typeof(T));                        
                  }

                  return result;
            }

            /// <summary>
            /// Unlike GetItemById, this checks the node's Id before its type and returns it as
            /// CourseContent, so any node in the tree can be found without knowing its type; a miss
            /// returns null.
            /// </summary>
            private CourseContent GetUnknownItemById(CourseContent item, Guid id)
            {
                  if (item.Id == id)
                  {                        
                        return item;
                  }
                  else
                  {
                        //Search children in a DFS
                        CourseContent result = null;
                        if (item.Children.Any() == true)
                        {
                              foreach (Lesson child in item.Children)
                              {
                                    result = GetUnknownItemById(child, id);
                                    if (result != null)
                                    {
                                          break;
                                    }
                              }
                        }
                        return result;
                  }                  
            }

            public CourseContent GetUnknownItem(string id)
            {
                  return GetUnknownItem(Guid.Parse(id));
            }

            /// <summary>
            /// Checks the course itself first, then each child subtree, and returns null when
            /// nothing matches instead of creating a fallback.
            /// </summary>
            public CourseContent GetUnknownItem(Guid id)
            {
                  CourseContent result = null;
                  if(id == Id)                  
                  {
                        return this;
                  }
                  else
                  {
                        foreach (Lesson child in Children)
                        {
                              result = GetUnknownItemById(child, id);
                              if (result != null)
                              {
                                    break;
                              }
                        }                        
                  }
                  return result;
            }

            public Lesson GetLesson(string id)
            {
                  return GetLesson(Guid.Parse(id));
            }

            /// <summary>
            /// Returns a new empty Lesson when the Id is not in the tree, so check ContainsItem
            /// first when absence matters.
            /// </summary>
            public Lesson GetLesson(Guid id)
            {
                  return GetItem<Lesson>(id);
            }

            /// <summary>
            /// True only when GetItem returns the node with the Id; its fallback instance has no Id.
            /// </summary>
            public bool ContainsItem<T>(Guid id)
            {
                  var item = GetItem<T>(id);
                  return (item as CourseContent)?.Id == id;
            }

            /// <summary>
            /// new Guid(string) throws FormatException for text that is not a Guid, as Guid.Parse
            /// does in the other string overloads.
            /// </summary>
            public bool ContainsItem<T>(string id)
            {
                  return ContainsItem<T>(new Guid(id));
            }

            /// <summary>
            /// The explicit IInteractive.Id forwards both get and set to the entity Id, so
            /// interaction code and the entity share one value.
            /// </summary>
            Guid? IInteractive.Id
            {
                  get
                  {
                        return Id;
                  }
                  set
                  {
                        Id = value;
                  }
            }
      }

}
