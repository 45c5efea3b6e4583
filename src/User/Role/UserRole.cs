/*
 * Defines an administrative role for Mission Control users: an administrator flag, a multi-select
 * list of sections a non-administrator may open, and the member roles the role is limited to.
 * User.Sections merges the Sections of every UserRole a user holds.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using Newtonsoft.Json;
using System;

namespace Garmerio.API.Models.User.Role
{
    [Serializable]
    [AdminOnly]
    [MetaData(Name = "Mission Control Role", Icon = "fal fa-user-tag", IconColor = "var(--cs-color-tertiary-contrast)", IconBackground = "var(--cs-color-tertiary)")]
    [ListGrid(SearchFields = "Name:10", PageSize = 10, DefaultSortField = "Name", DefaultSortAsc = true, ShowEdit = false, ShowVersions = false)]
    [ListView(ListName = "Mission Control Role", Icon = "fal fa-user-tag")]
    [ListItem]
    public class UserRole : Core.Models.Role
    {
        public UserRole()
        {
            // MemberRoles starts empty rather than null. Sections has no initializer and stays
            // null until set, and User.Sections skips roles whose Sections is null.
            MemberRoles = new PointerList<MemberRole>();
        }

        /// <summary>
        /// Hides the base Name to add attributes; reads and writes go to base.Name, with a length
        /// of 5 to 100 characters.
        /// </summary>
        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 0, Label = "Name", RequiredText = "Name is required", MinLength = 5, MaxLength = 100, AutoHeight = false, AllowEnter = false)]
        [ListColumn(Header = "Name", Order = 1, IsEditLink = true, Width = "1fr")]
        [Required]
        [CardTitle]
        public new string Name { get=>base.Name; set=> base.Name = value; }


        [CheckboxField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 5, Label = "Administrator", Description = "Can see and access everything, regardless of section access", TrueLabel = "Yes", FalseLabel = "No")]
        public bool Administrator { get; set; }

        /// <summary>
        /// Labels and Values are parallel arrays of eight entries in the same order, so the stored
        /// strings equal the shown labels, placeholders included. Adding a section means adding it
        /// to both arrays at the same position. Because Multiselect is true, the result is held as
        /// an array.
        /// </summary>
        [RadioListField(SortOrder = 10, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Section Access", Description = "Non-administrator access to people and content areas", Horizontal = false, Multiselect = true, Labels = new string[] { "Dashboard", "{Course:plural}", "{Article:plural}", "{Collection:plural}", "Assignments", "Community","Notifications", "People" }, Values = new object[] { "Dashboard", "{Course:plural}", "{Article:plural}", "{Collection:plural}", "Assignments", "Community", "Notifications" ,"People" })]
        [ListColumn(Header = "Sections", Order = 2, Width = "3fr")]
        public string[] Sections { get; set; }

        /// <summary>
        /// The field description tells editors that leaving this list empty means access to all
        /// member roles.
        /// </summary>
        [ContentPickerField(SortOrder = 19, Label = "{MemberRole:plural}", Description = "Select {MemberRole:lower,plural} that the user can access or leave blank for access to all {MemberRole:lower,plural}", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, TabpColumnCount = 2, TablColumnCount = 3, ItemTypes = new System.Type[] { typeof(MemberRole) })]
        public PointerList<MemberRole> MemberRoles { get; set; }

    }
}
