using System;

namespace Garmerio.Core.Models
{
    /// <summary>
    /// One value kept inside its parent's record; Entity is null until one is set.
    /// </summary>
    [Serializable]
    public class PropertyItem<T>
    {
        public T Entity { get; set; }
    }
}
