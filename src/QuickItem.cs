/*
 * Lightweight summary of a content item: its Type, name and text fields, category and instructor
 * lists, two thumbnails and an attached file.
 */
using System;
using Garmerio.Core.Models;
using Newtonsoft.Json;
using System.ComponentModel;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.Content;

namespace Garmerio.API.Models
{
    public class QuickItem : DataEntity
    {
        /// <summary>
        /// The three PropertyItem wrappers start non-null on a new instance, while the Category and
        /// Instructor arrays have no initializer and stay null until set.
        /// </summary>
        public QuickItem()
        {
            Thumbnail = new PropertyItem<ContentImage>();
            CardThumbnail = new PropertyItem<ContentImage>();
            File = new PropertyItem<ContentFile>();
        }
        public Type ItemType { get; set; }
        public string Name { get; set; }
        public string Excerpt { get; set; }
        public string Description { get; set; }
        public string[] Category { get; set; }
        public string[] Instructor { get; set; }
        public PropertyItem<ContentImage> Thumbnail { get; set; }
        public PropertyItem<ContentImage> CardThumbnail { get; set; }
        public string IntroText { get; set; }
        public PropertyItem<ContentFile> File { get; set; }
    }
}
