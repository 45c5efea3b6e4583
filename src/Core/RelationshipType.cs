namespace Garmerio.Core.Models
{
    /// <summary>
    /// How an item is held by its parent.
    /// </summary>
    public enum RelationshipType
    {
        EntityList
    }
}
