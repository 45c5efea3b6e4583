using System;

namespace Garmerio.Core.Models
{
    /// <summary>
    /// One entity stored with its parent; Entity is null until one is set.
    /// </summary>
    [Serializable]
    public class EntityItem<T>
    {
        public T Entity { get; set; }
    }
}
