/*
 * Checks member name formatting, that a user's Sections joins the sections of its user roles in
 * order, and that a member's Roles is the same list as the base user's.
 */
using System.Linq;
using Garmerio.API.Models.User;
using Garmerio.API.Models.User.Role;
using Xunit;

namespace Garmerio.API.Models.Tests
{
    public class PeopleTests
    {
        [Fact]
        public void NamesJoinOnlyThePartsThatAreSet()
        {
            var member = new Member { FirstName = "Ana", LastName = "Lee" };
            Assert.Equal("Ana Lee", member.FullName);
            Assert.Equal("Lee, Ana", member.SortName);
            // With no last name, FullName is just the first name.
            Assert.Equal("Ana", new Member { FirstName = "Ana" }.FullName);
        }

        [Fact]
        public void SectionsJoinTheUserRolesThatHaveSections()
        {
            Assert.Empty(new User.User().Sections);

            var user = new User.User();
            user.Roles.Add(new UserRole { Sections = new[] { "Dashboard", "People" } });
            user.Roles.Add(new MemberRole());
            user.Roles.Add(new UserRole());
            // The member role and the user role without sections add nothing, so the result is
            // Dashboard, People, Community.
            user.Roles.Add(new UserRole { Sections = new[] { "Community" } });

            Assert.Equal(new[] { "Dashboard", "People", "Community" }, user.Sections.ToArray());
        }

        [Fact]
        public void MemberRolesAreTheBaseRoles()
        {
            var member = new Member();
            Assert.Same(member.Roles, ((Core.Models.User)member).Roles);
        }
    }
}
