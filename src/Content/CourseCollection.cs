/*
 * Two editable content types with their form and list-grid metadata. One is a named collection of
 * courses. The other is an auto-assignment rule that ties course collections to member roles, with
 * a flag for new members only and an optional due-day count. Both grids search on Name, sort
 * ascending by Name and show 25 rows per page. An auto-assignment points to collections, which in
 * turn point to courses.
 */
using System;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.User.Role;

namespace Garmerio.API.Models.Content
{
  [Serializable]
  [MetaData(Name = "Course Collection"), ListGrid(SearchFields = "Name:10", PageSize = 25, DefaultSortField = nameof(Name), DefaultSortAsc = true, ShowEdit = false)]
  [ListView(ListName = "Course Collection", Icon = "fal fa-layer-group")]
  [ListItem()]
  public class CourseCollection : DataEntity
  {
    public CourseCollection()
    {
      // Starts Courses as an empty list so a new collection can be filled and shown without a null
      // check.
      Courses = new PointerList<Course>();
    }
    /// <summary>
    /// Name is the grid's search field and default sort key, and its list column acts as the edit
    /// link.
    /// </summary>
    [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 0, Label = "Name", MinLength = 0, MaxLength = 200, AutoHeight = false, AllowEnter = false)]
    [ListColumn(Header = "Name", Order = 0, Width = "1fr", IsEditLink = true)]
    public string Name { get; set; }

    [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 10, Label = "Title", MinLength = 0, MaxLength = 200, AutoHeight = false, AllowEnter = false)]
    public string Title { get; set; }

    [RichTextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 20, Label = "Subtitle", SimpleMode = true)]
    public string Subtitle { get; set; }

    /// <summary>
    /// Picker limited to Course items; its label, description and column header use placeholder
    /// tokens instead of fixed text.
    /// </summary>
    [ContentPickerField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, ItemTypes = new Type[] { typeof(Course) }, SortOrder = 30, Label = "{Course:plural}", Description = "Select the {Course:lower,plural} in this collection")]
    [ListColumn(Header = "{Course:plural}", Order = 10, Width = "3fr")]
    public PointerList<Course> Courses { get; set; }

  }

  /// <summary>
  /// Unlike CourseCollection, this type marks Name and CourseCollections as Required with messages,
  /// so a rule needs a name and at least one collection.
  /// </summary>
  [Serializable]
  [MetaData(Name = "Auto Assignment"), ListGrid(SearchFields = "Name:10", PageSize = 25, DefaultSortField = nameof(Name), DefaultSortAsc = true, ShowEdit = false)]
  [ListView(ListName = "Auto Assignment", Icon = "fal fa-magic")]
  [ListItem()]
  public class CourseAutoAssignment : DataEntity
  {
    public CourseAutoAssignment()
    {
      CourseCollections = new PointerList<CourseCollection>();
      // Both lists start empty; MemberRoles has no Required mark, so it may stay empty.
      MemberRoles = new PointerList<MemberRole>();
    }
    [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 0, Label = "Name", RequiredText = "Name is required", MinLength = 0, MaxLength = 200, AutoHeight = false, AllowEnter = false)]
    [ListColumn(Header = "Name", Order = 0, Width = "2fr", IsEditLink = true)]
    [Required]
    public string Name { get; set; }

    [ContentPickerField(SortOrder = 10, Label = "Course Collections", Description = "Select the course collections to assign", RequiredText = "At least one course collection is required", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, ItemTypes = new Type[] { typeof(CourseCollection) })]
    [ListColumn(Header = "Collections", Order = 10, Width = "4fr")]
    [Required]
    public PointerList<CourseCollection> CourseCollections { get; set; }

    [ContentPickerField(SortOrder = 20, Label = "Member Roles", Description = "Select the member roles to assign", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, ItemTypes = new Type[] { typeof(MemberRole) })]
    [ListColumn(Header = "Roles", Order = 20, Width = "4fr")]
    public PointerList<MemberRole> MemberRoles { get; set; }

    /// <summary>
    /// When true, the rule is labeled as applying only to new members; the grid shows it as Yes or
    /// No.
    /// </summary>
    [CheckboxField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 30, Label = "Only New Members", TrueLabel = "Yes", FalseLabel = "No")]
    [ListColumn(Header = "New Only", Order = 30, Width = "1fr")]
    public bool NewMembers { get; set; }

    /// <summary>
    /// A null value, left blank in the form, means no due date; the field declares a minimum of 1,
    /// so for example 7 gives seven days to complete.
    /// </summary>
    [NumericField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 40, Label = "# of Days to Complete", Description = "Leave blank for no due date", MinValue = 1)]
    public int? DaysToComplete { get; set; }
  }
}
