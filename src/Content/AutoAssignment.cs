/*
 * Defines a named rule that pairs one or more collections with member roles, plus a flag for new
 * members only and an optional number of days to complete. The class only holds data; the
 * constructor gives both pointer lists empty instances, so a new rule starts with no collections
 * or roles selected. The attributes declare the editor fields, list columns and a default sort by
 * Name ascending.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.User.Role;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Content
{
    [Serializable]
    [MetaData(Name = "Auto Assignment")]
    [ListGrid(SearchFields = "Name:10", PageSize = 25, DefaultSortField = nameof(AutoAssignment.Name), DefaultSortAsc = true, ShowEdit = false)]
    [ListView(ListName = "Auto Assignment", Icon = "fal fa-magic")]
    [ListItem]
    [Formerly("CourseAutoAssignment")]
    public class AutoAssignment : DataEntity
    {
        /// <summary>
        /// Without these assignments both lists would be null on a new rule. Code that adds picks
        /// can rely on them existing.
        /// </summary>
        public AutoAssignment()
        {
            Collections = new PointerList<Collection>();
            MemberRoles = new PointerList<MemberRole>();
        }

        /// <summary>
        /// Required, yet the declared minimum length is 0 and the maximum is 200.
        /// </summary>
        [TextField(SortOrder = 0, Label = "Name", RequiredText = "Name is required", MinLength = 0, MaxLength = 200, AutoHeight = false, AllowEnter = false, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16)]
        [ListColumn(Header = "Name", Order = 0, Width = "2fr", IsEditLink = true)]
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// Required, and its RequiredText asks for at least one collection. It starts empty after
        /// construction, so a new rule does not meet that requirement until a collection is picked.
        /// </summary>
        [ContentPickerField(SortOrder = 10, Label = "{Collection:plural}", Description = "Select the {Collection:lower,plural} to assign", RequiredText = "At least one is required", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, ItemTypes = new Type[] { typeof(Collection) })]
        [ListColumn(Header = "{Collection:plural}", Order = 10, Width = "4fr")]
        [Required]
        public PointerList<Collection> Collections { get; set; }

        /// <summary>
        /// Optional, and it starts empty. The picker is limited to MemberRole items.
        /// </summary>
        [ContentPickerField(SortOrder = 20, Label = "{MemberRole:plural}", Description = "Select the {MemberRole:lower,plural} to assign", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, ItemTypes = new Type[] { typeof(MemberRole) }, TabpColumnCount = 2, TablColumnCount = 3)]
        [ListColumn(Header = "{MemberRole:plural}", Order = 20, Width = "4fr")]
        public PointerList<MemberRole> MemberRoles { get; set; }

        /// <summary>
        /// Defaults to false, so a new rule is not limited to new members.
        /// </summary>
        [CheckboxField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 30, Label = "Only New {Member:plural}", TrueLabel = "Yes", FalseLabel = "No")]
        [ListColumn(Header = "New Only", Order = 30, Width = "1fr")]
        public bool NewMembers { get; set; }

        /// <summary>
        /// Null means no due date, as the field description says. When a value is set, the declared
        /// minimum is 1.
        /// </summary>
        [NumericField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 40, Label = "# of Days to Complete", Description = "Leave blank for no due date", MinValue = 1)]
        public int? DaysToComplete { get; set; }
    }
}
