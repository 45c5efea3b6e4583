/*
 * Models an administrative user, extending UserBase with a super-admin flag, user-role
 * assignments, an open-access flag, and the combined list of sections granted by those roles.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.Content;
using Garmerio.API.Models.Settings;
using Garmerio.API.Models.User.Role;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Garmerio.API.Models.User
{
    [Serializable]
    [AdminOnly]
    [MetaData(Name = "Mission Control User", Icon = "fal fa-user-shield", IconColor = "var(--cs-color-tertiary-contrast)", IconBackground = "var(--cs-color-tertiary)")]
    [ListGrid(ShowEdit = false, ShowVersions = false, DefaultSortField = "LastName", SearchFields = "FirstName:10,LastName:10,Email:10,JobTitle:10,Location:10", PageSize = 10)]
    [ListView(ListName = "Mission Control User", Icon = "fal fa-user-shield")]
    [ListItem]
    public class User : UserBase
    {
        #region Properties
        [Required]
        [DefaultValue(false)]
        public bool SuperAdmin { get; set; }

        /// <summary>
        /// Hides the base Roles so the picker offers only UserRole items; reads and writes go to
        /// base.Roles, which is the same list that Sections reads.
        /// </summary>
        [ContentPickerField(SortOrder = 40, Label = "{UserRole:plural}", Description = "Select {UserRole:lower,plural} for this user", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, TabpColumnCount = 2, TablColumnCount = 3, ItemTypes = new System.Type[] { typeof(UserRole) })]
        [ListColumn(Header = "{UserRole:plural}", Order = 4, Width = "1fr")]
        public new PointerList<Core.Models.Role> Roles { get => base.Roles; set => base.Roles = value; }

        [CheckboxField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 41, Label = "Open Access", Description = "Can see and access everything that has no team assignment", TrueLabel = "Yes", FalseLabel = "No")]
        public bool OpenAccess { get; set; }

        /// <summary>
        /// Lazily flattens the Sections of every role that is a UserRole with non-null Sections and
        /// skips all other roles, keeping any duplicates. For example, roles holding [Dashboard,
        /// People], null and [People] yield Dashboard, People, People.
        /// </summary>
        public IEnumerable<string> Sections => Roles.Where(r => r is UserRole c && c.Sections != null).SelectMany(r => ((UserRole)r).Sections);
        #endregion

    }
}
