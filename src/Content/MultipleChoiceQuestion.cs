/*
 * Defines a multiple choice question as a Question subclass holding ordered answer choices and a
 * flag for shuffling them.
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
    [ListItem()]
    [MetaData(Name = "Multiple Choice Question", DisplayNameInEditor = false)]
    public class MultipleChoiceQuestion : Question
    {

        public MultipleChoiceQuestion()
        {
            // Starts with no answers.
            Answers = new();
        }

        /// <summary>
        /// Defaults to false, which keeps the stored answer order.
        /// </summary>
        [CheckboxField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 10, Label = "Randomize Answer Order", Description = "Present the answers in a randomized order", TrueLabel = "Yes", FalseLabel = "No")]
        public bool RandomizeAnswerOrder { get; set; }

        /// <summary>
        /// The order of this list is the stored order that RandomizeAnswerOrder would shuffle.
        /// </summary>
        [UnitsField(SortOrder = 11, SeparatorLabel = "Answer Choices", SeparatorDescription = "Add possible answers to this question below.")]
        public PropertyList<MultipleChoiceAnswer> Answers { get; set; }

    }
}
