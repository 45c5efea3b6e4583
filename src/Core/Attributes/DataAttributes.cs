using System;

namespace Garmerio.Core.Models.Attributes
{
    /// <summary>
    /// The value a member takes when a record gives none.
    /// </summary>
    public class DefaultValueAttribute : Attribute
    {
        public object Value { get; set; }

        public DefaultValueAttribute(object value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Fills the member from RelatedField of the RelatedObject that the record links to.
    /// </summary>
    public class SelectFieldAttribute : Attribute
    {
        public Type RelatedObject { get; set; }

        public string RelatedField { get; set; }
    }

    /// <summary>
    /// Marks the member as the key that links the record to RelatedField of the RelatedObject.
    /// </summary>
    public class SelectLinkAttribute : Attribute
    {
        public Type RelatedObject { get; set; }

        public string RelatedField { get; set; }
    }

    /// <summary>
    /// Older type names whose stored records load as this type.
    /// </summary>
    public class FormerlyAttribute : Attribute
    {
        public string[] Names { get; set; }

        public FormerlyAttribute(params string[] names)
        {
            Names = names;
        }
    }
}
