using System;
using Garmerio.Core.Models;

namespace Garmerio.API.Models.Content
{
    /// <summary>
    /// A learner's response to a question.
    /// </summary>
    [Serializable]
    public class QuestionResponse : DataEntity
    {
    }
}
