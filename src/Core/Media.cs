using System;

namespace Garmerio.Core.Models
{
    /// <summary>
    /// Base of uploaded files and images.
    /// </summary>
    [Serializable]
    public class Media : DataEntity
    {
    }
}
