/*
 * A Media subtype for uploaded content files; it adds no members, so only its type sets it apart.
 */
using System;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Content
{
      [Serializable]      
      public class ContentFile : Media
      {
            public ContentFile()
            {
                  
            }
      }
}
