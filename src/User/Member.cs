/*
 * Models a member, extending UserBase with a merchant customer ID, an external ID, saved credit
 * cards, a single reports-to member and member-role assignments.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.User.Role;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.User
{
    [System.Serializable]
    [MetaData(Name = "Member", Icon = "fal fa-user", IconColor = "var(--cs-color-primary-contrast)", IconBackground = "var(--cs-color-primary)", CustomEditComponent = "CsMemberLists")]
    [ListGrid(ShowEdit = false, ShowVersions = false, DefaultSortField = "LastName", SearchFields = "FirstName:10,LastName:10,Email:10,JobTitle:10,Location:10", PageSize = 10)]
    [ListView(ListName = "Member", Icon = "fal fa-user")]
    [ListItem]
    public class Member : UserBase
    {
        public Member()
        {
            // Both collections start non-null, so a new member's card list and reports-to pointer
            // can be used without null checks.
            CreditCards = new PropertyList<CreditCard>();
            ReportsTo = new PointerItem<Member>();
        }

        public string MerchantCustomerId { get; set; }

        public string ExternalId { get; set; }

        public PropertyList<CreditCard> CreditCards { get; set; }

        /// <summary>
        /// The picker accepts only Member items, at most one, and excludes the member being edited,
        /// so a member cannot be picked as the one they report to.
        /// </summary>
        [ContentPickerField(SortOrder = 35, Label = "Reports To", Description = "Select who this {Member:lower} reports to", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, ItemTypes = new System.Type[] { typeof(Member) }, ExcludeSelf = true, MaxItems = 1, TabpColumnCount = 2, TablColumnCount = 3)]
        public PointerItem<Member> ReportsTo { get; set; }

        /// <summary>
        /// Hides the base Roles to attach member-specific picker and column attributes. The getter
        /// and setter forward to base.Roles, so both views read and write the same list. The picker
        /// offers only MemberRole items, though the list type stays Core.Models.Role.
        /// </summary>
        [ContentPickerField(SortOrder = 40, Label = "{MemberRole:plural}", Description = "Select {MemberRole:lower,plural} for this member", TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, TabpColumnCount = 2, TablColumnCount = 3, ItemTypes = new System.Type[] { typeof(MemberRole) })]
        [ListColumn(Header = "{MemberRole:plural}", Order = 4, Width = "1fr")]
        public new PointerList<Core.Models.Role> Roles { get => base.Roles; set => base.Roles = value; }
    }
}
