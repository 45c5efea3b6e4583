using System;

namespace Garmerio.Core.Models
{
    /// <summary>
    /// Named, addressable content. Published is the item's own flag; VersionPublished tells
    /// whether the current version is the published one.
    /// </summary>
    [Serializable]
    public class Content : DataEntity
    {
        public string Name { get; set; }

        public string Slug { get; set; }

        public bool Published { get; set; }

        public bool VersionPublished { get; set; }
    }
}
