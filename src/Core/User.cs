using System;

namespace Garmerio.Core.Models
{
    /// <summary>
    /// A person who signs in. Roles starts empty so a new user can be queried without a null
    /// check.
    /// </summary>
    [Serializable]
    public class User : DataEntity
    {
        public User()
        {
            Roles = new PointerList<Role>();
        }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Username { get; set; }

        public string Email { get; set; }

        public PointerList<Role> Roles { get; set; }
    }
}
