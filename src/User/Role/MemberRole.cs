/*
 * Defines a member role, displayed as a Team, with a required name and an optional parent team, so
 * teams can be nested under one another.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.User.Role
{
    [Serializable]
    [MetaData(Name = "Team", Icon = "fal fa-users", IconColor = "var(--cs-color-primary-contrast)", IconBackground = "var(--cs-color-primary)")]
    [ListGrid(SearchFields = "Name:10", PageSize = 10, DefaultSortField = "Name", DefaultSortAsc = true, ShowEdit = false, ShowVersions = false)]
    [ListView(ListName = "Team", Icon = "fal fa-user-tag")]
    [ListItem]
    public class MemberRole : Core.Models.Role
    {
        public MemberRole()
        {
            // ParentRole starts as an empty pointer rather than null, so a new team has no parent
            // until one is picked.
            ParentRole = new PointerItem<MemberRole>();
        }
        /// <summary>
        /// Re-declares the base Name only to attach form, list and validation attributes; values
        /// pass straight through to base.Name. Names must be 5 to 100 characters.
        /// </summary>
        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 0, Label = "Name", RequiredText = "Name is required", MinLength = 5, MaxLength = 100, AutoHeight = false, AllowEnter = false)]
        [ListColumn(Header = "Name", Order = 1, IsEditLink = true, Width = "1fr")]
        [Required]
        [CardTitle]
        public new string Name { get=>base.Name; set=> base.Name = value; }


        /// <summary>
        /// At most one parent may be picked, and only MemberRole items are offered.
        /// </summary>
        [ContentPickerField(SortOrder = 10, Label = "Parent Team", Description = "Select a parent team for this team", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, TabpColumnCount = 2, TablColumnCount = 3, ItemTypes = new System.Type[] { typeof(MemberRole) }, MaxItems = 1)]
        [ListColumn(Header = "Parent Team", Order = 2, Width = "1fr")]
        public PointerItem<MemberRole> ParentRole { get; set; }
    }
}
