using System;
using Garmerio.Core.Models;

namespace Garmerio.API.Models.Content
{
    /// <summary>
    /// A member's signature on an assigned article.
    /// </summary>
    [Serializable]
    public class Signature : DataEntity
    {
    }
}
