using System;
using System.Collections.Generic;

namespace Garmerio.Core.Models
{
    /// <summary>
    /// Values kept inside their parent's record, in order.
    /// </summary>
    [Serializable]
    public class PropertyList<T> : List<T>
    {
    }
}
