using System;
using System.Collections.Generic;

namespace Garmerio.Core.Models
{
    /// <summary>
    /// Entities stored with their parent, in order.
    /// </summary>
    [Serializable]
    public class EntityList<T> : List<T>
    {
    }
}
