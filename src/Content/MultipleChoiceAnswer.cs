/*
 * Defines one answer choice for a multiple choice question, with text, an optional image and a
 * flag for whether it is correct. It derives from UnitBase rather than ContentUnitBase, and its
 * ContentUnit attribute gives no category or preview image.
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
    [ContentUnit(IconClass = "far fa-check-circle", IconColor = "primary", BlockName = "Multiple Choice Answer", SpecificUnit = true)]
    public class MultipleChoiceAnswer : UnitBase
    {

        public MultipleChoiceAnswer()
        {
            // Creates the image container, so an answer without an image still holds a non-null
            // container.
            AnswerImage = new();
        }

        [TextField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 1, Label = "Text", Description = "Text content for the answer", Placeholder = "Add some answer text")]
        public string AnswerText { get; set; }

        [ImageField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 2, Label = "Image", Description = "Choose an image for the answer", FileTypeExtensions = new string[] { "png", "jpg", "jpeg" }, MaxFileSizeMb = 20)]
        public PropertyItem<ContentImage> AnswerImage { get; set; }

        /// <summary>
        /// Required but a bool, so false counts as a value. Nothing here limits how many answers in
        /// one question have this set to true.
        /// </summary>
        [Required()]
        [CheckboxField(TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, SortOrder = 3, Label = "Correct Answer", TrueLabel = "Yes", FalseLabel = "No")]
        public bool IsCorrect { get; set; }

    }
}
