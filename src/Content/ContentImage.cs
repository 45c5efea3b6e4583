/*
 * A Media subtype for content images, such as the course thumbnails; it adds no members of its
 * own.
 */
using System;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Content
{
      [Serializable]
      public class ContentImage : Media
      {
            public ContentImage()
            {

            }
      }
}
