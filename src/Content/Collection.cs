/*
 * Defines a named grouping of courses and articles that the admin list and editor screens read
 * through attributes. The class attributes set its icon, list grid paging and sorting, and list
 * view, and each property attribute sets its edit field and list column. The constructor creates
 * the Items list empty so it can be added to at once. MemberRoles is not created there, so it
 * stays null until assigned. A collection is role based: the roles picked in MemberRoles limit who
 * can reach it, and an empty selection means open access, as the field description tells editors.
 */
using System;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using Garmerio.API.Models.Interfaces;
using Garmerio.API.Models.User.Role;

namespace Garmerio.API.Models.Content
{
      /// <summary>
      /// The list grid shows 25 rows a page sorted by Name ascending with ShowEdit off, and the
      /// Name column is the one marked as the edit link.
      /// </summary>
      [MetaData(
            Name = "Collection",
            Icon = "fal fa-layer-group",
            IconColor = "var(--cs-color-white-contrast)",
            IconBackground = "var(--cs-color-white)",
            IconBorder = "solid 0.15rem var(--cs-color-white-contrast)")]
      [ListGrid(
            SearchFields = "Name:10",
            PageSize = 25,
            DefaultSortField = "Name",
            DefaultSortAsc = true,
            ShowEdit = false)]
      [ListView(
            ListName = "Collection", 
            Icon = "fal fa-layer-group")]
      [ListItem]
      [Serializable]      
      [Formerly(new string[] { "CourseCollection" })]
      public class Collection : DataEntity, IRoleBased
      {
            public Collection()
            {
                  Items = new PointerList<DataEntity>();
            }

            // Name and Title share the same limits of up to 200 characters on one line, but only
            // Name appears as a list column; Title is the text shown to the learner.
            [TextField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 0,
                  Label = "Name",
                  Description = "Shown in lists and menus",
                  MinLength = 0,
                  MaxLength = 200,
                  AutoHeight = false,
                  AllowEnter = false)]
            [ListColumn(Header = "Name", Order = 0, Width = "1fr", IsEditLink = true)]            
            public string Name { get; set; }

            [TextField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 10,
                  Label = "Title",
                  Description = "Shown to the learner",
                  MinLength = 0,
                  MaxLength = 200,
                  AutoHeight = false,
                  AllowEnter = false)]
            public string Title { get; set; }

            [RichTextField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 20,
                  Label = "Subtitle",
                  Description = "Shown to the learner",
                  SimpleMode = true)]
            public string Subtitle { get; set; }

            [ContentPickerField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  TabpColumnCount = 2,
                  TablColumnCount = 3,
                  SortOrder = 25,
                  Label = "{MemberRole:plural}",
                  Description = "Select {MemberRole:lower,plural} that can access this or leave blank for open access",
                  ItemTypes = new Type[] { typeof(MemberRole) })]
            public PointerList<MemberRole> MemberRoles { get; set; }

            // The picker offers only Course and Article items, while the list is typed to the
            // wider DataEntity so both kinds fit in one list.
            [ContentPickerField(
                  TabpHorizontalLabelWidthRem = 16,
                  TablHorizontalLabelWidthRem = 16,
                  SortOrder = 30,
                  Label = "Items",
                  Description = "Select the items in this collection",
                  ItemTypes = new Type[] { typeof(Course), typeof(Article) })]
            [ListColumn(Header = "Items", Order = 10, Width = "3fr")]
            public PointerList<DataEntity> Items { get; set; }

      }
}
