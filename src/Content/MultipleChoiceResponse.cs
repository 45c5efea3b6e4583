/*
 * Stores a response to a question as an array of selected answer ids, so one response can hold
 * several choices.
 */
using Garmerio.Core.Models;
using System;
using Newtonsoft.Json;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;
using System.ComponentModel.Design;

namespace Garmerio.API.Models.Content
{
    [Serializable]
    public class MultipleChoiceResponse : QuestionResponse
    {

        [Required()]
        public Guid[] AnswerId { get; set; }

    }
}
