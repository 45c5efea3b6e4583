using System;

namespace Garmerio.Core.Models
{
    /// <summary>
    /// Base of every stored model: its key and the two dates the store keeps.
    /// </summary>
    [Serializable]
    public class DataEntity
    {
        public Guid? Id { get; set; }

        public DateTime? DateCreated { get; set; }

        public DateTime? LastUpdated { get; set; }
    }
}
