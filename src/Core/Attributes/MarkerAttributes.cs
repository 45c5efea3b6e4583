using System;

namespace Garmerio.Core.Models.Attributes
{
    /// <summary>
    /// Markers with no members; only their presence on a class or member carries meaning.
    /// </summary>
    public class DoNotSyncAttribute : Attribute
    { }

    public class DoNotVersionAttribute : Attribute
    { }

    public class RequiredAttribute : Attribute
    { }

    public class IgnoreInListsAttribute : Attribute
    { }

    public class SearchableAttribute : Attribute
    { }

    public class UniqueAttribute : Attribute
    { }

    public class GloballyUniqueAttribute : Attribute
    { }

    public class StripHtmlAttribute : Attribute
    { }
}
