using System;

namespace Garmerio.API.Models.Content
{
    /// <summary>
    /// A question in a lesson's question bank.
    /// </summary>
    [Serializable]
    public class Question : EditableContent
    {
    }
}
