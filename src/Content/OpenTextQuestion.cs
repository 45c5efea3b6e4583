/*
 * Defines a Question subclass with no members of its own, tagged serializable and named "Open Text
 * Question".
 */
using Garmerio.API.Models.Attributes;
using System;

namespace Garmerio.API.Models.Content
{
    [MetaData(Name = "Open Text Question")]
    [ListItem]
    [Serializable]
    public class OpenTextQuestion : Question
    {
        /// <summary>
        /// Adds no setup, so an instance holds only what Question defines.
        /// </summary>
        public OpenTextQuestion()
        {

        }
    }
}
