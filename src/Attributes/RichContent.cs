/*
 * Declares an empty marker attribute with no data; without AttributeUsage, it may be applied to
 * any target.
 */
using System;

namespace Garmerio.API.Models.Attributes
{
    public class RichContent: Attribute
    {
        public RichContent()
        {
        }
    }
}
