/*
 * Adds to the core Content type the Id, property name and relationship kind that place an item
 * under its parent, with the relationship defaulting to an entity list. It also reports whether
 * published content has changes not yet in the published version.
 */
using System;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Content
{
      [Serializable]
      [DoNotSync]
      public class EditableContent : Garmerio.Core.Models.Content
      {
            [DoNotSync]
            public Guid? ParentId { get; set; }

            [DoNotSync]
            public string ParentProperty { get; set; }

            [DoNotSync]
            public RelationshipType ParentRelationship { get; set; } = RelationshipType.EntityList;

            /// <summary>
            /// True only when Published is true and VersionPublished is false; every other
            /// combination gives false.
            /// </summary>
            [DoNotSync]
            public bool PublishedChangesPending
            {
                  get
                  {
                        if (Published == true && VersionPublished == false)
                        {
                              return true;
                        }

                        return false;
                  }
            }
      }
}
