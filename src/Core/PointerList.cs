using System;
using System.Collections.Generic;

namespace Garmerio.Core.Models
{
    /// <summary>
    /// References to entities stored elsewhere, in order.
    /// </summary>
    [Serializable]
    public class PointerList<T> : List<T>
    {
    }
}
