using System;
using Garmerio.Core.Models;

namespace Garmerio.API.Models.Content
{
    /// <summary>
    /// Record of a member's purchase of a course.
    /// </summary>
    [Serializable]
    public class PurchasedCourse : DataEntity
    {
    }
}
