/*
 * Defines an interactive content unit that holds an ordered list of FlashcardUnit cards and a
 * setting for showing them stacked or in a grid.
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
    [ContentUnit(Category = "Interactive", IconClass = "fal fa-conveyor-belt-alt", IconColor = "primary", BlockName = "Flash Card List", Description = "One or more flash cards in a stack or grid", PreviewImageUrl = "/_asset-cache/images/unit-preview-flash-card-list.jpg")]
    public class FlashcardListUnit : ContentUnitBase
    {

        public FlashcardListUnit()
        {
            // Empty on construction, so a new list holds zero cards.
            Cards = new();
        }

        [UnitsField(SortOrder = 0, SeparatorDescription = "Add cards below using the <i class='fal fa-plus-circle'></i> button. Drag and drop the cards to order them.")]
        public PropertyList<FlashcardUnit> Cards { get; set; }

        /// <summary>
        /// A content setting that defaults to false, which means not stacked; the class description
        /// offers a grid as the other layout, and the field description says stacked shows one card
        /// at a time.
        /// </summary>
        [IsContentSetting()]
        [CheckboxField(SortOrder = 1, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Stacked", Description = "Stacked shows one card at a time", TrueLabel = "Yes", FalseLabel = "No")]
        public bool Stacked { get; set; }

    }
}
