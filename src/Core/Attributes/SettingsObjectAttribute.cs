using System;

namespace Garmerio.Core.Models.Attributes
{
    /// <summary>
    /// Places a settings class under Section with Title, ordered by SortOrder.
    /// </summary>
    public class SettingsObjectAttribute : Attribute
    {
        public string Section { get; set; }

        public string Title { get; set; }

        public int SortOrder { get; set; }
    }
}
