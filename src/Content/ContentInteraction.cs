/*
 * Records one member's reaction to one content item by their Ids, with separate Liked and Disliked
 * flags; DoNotVersion is applied to it.
 */
using System;
using Garmerio.Core.Models;

namespace Garmerio.API.Models.Content
{
      [Serializable]
      [Garmerio.Core.Models.Attributes.DoNotVersion]
      public class ContentInteraction : DataEntity
      {
            public Guid MemberId { get; set; }
            public Guid ContentId { get; set; }

            public bool Liked { get; set; }
            public bool Disliked { get; set; }
      }
}
