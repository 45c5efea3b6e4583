/*
 * Defines a heading content unit holding heading text and a choice of h1, h2 or h3 style, with
 * SpecificUnit set on its ContentUnit attribute.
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
    [ContentUnit(Category = "Text", IconClass = "fal fa-heading", IconColor = "quaternary", BlockName = "Heading", Description = "Heading or subheading text", PreviewImageUrl = "/_asset-cache/images/unit-preview-heading.jpg", SpecificUnit = true)]
    public class HeadingUnit : ContentUnitBase
    {

        /// <summary>
        /// Required yet starting as "". The initialiser and DefaultValue agree, so a new heading
        /// has empty text rather than null. NoFrame and RemSize 1.35 shape how the field looks.
        /// </summary>
        [Required()]
        [TextField(SortOrder = 0, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Heading Text", Description = "Heading can include markup", Placeholder = "Headline text here", NoFrame = true, RemSize = 1.35, RequiredText = "Heading text is required")]
        [DefaultValue("")]
        public string Title { get; set; } = "";

        /// <summary>
        /// Labels map by position to Values: Heading is h1, Subheading is h2 and Small Heading is
        /// h3. Both the initialiser and DefaultValue give h1.
        /// </summary>
        [Required()]
        [RadioListField(SortOrder = 1, TabpHorizontalLabelWidthRem = 16, TablHorizontalLabelWidthRem = 16, Label = "Heading Style", Description = "Sizes from largest to smallest", Horizontal = true, Labels = new string[] { "Heading", "Subheading", "Small Heading" }, Values = new object[] { "h1", "h2", "h3" }, RequiredText = "Heading style is required")]
        [DefaultValue("h1")]
        public string HeadlineStyle { get; set; } = "h1";

    }
}
