/*
 * Gives an entity a list of member roles held as a PointerList of MemberRole.
 */
using Garmerio.API.Models.User.Role;
using Garmerio.Core.Models;

namespace Garmerio.API.Models.Interfaces {

    public interface IRoleBased {

        PointerList<MemberRole> MemberRoles { get; set; }
    }
}
