using System;

namespace Garmerio.Core.Models
{
    /// <summary>
    /// A reference to one entity stored elsewhere; Entity is null until it is loaded.
    /// </summary>
    [Serializable]
    public class PointerItem<T>
    {
        public T Entity { get; set; }
    }
}
