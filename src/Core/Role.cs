/*
 * A named role stored as a data entity and referenced by users.
 */
using System;

namespace Garmerio.Core.Models
{
    [Serializable]
    public class Role : DataEntity
    {
        public string Name { get; set; }
    }
}
