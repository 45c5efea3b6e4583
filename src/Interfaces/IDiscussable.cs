/*
 * Describes an entity with a discussion: its posts, counts of direct and total posts, and the
 * member IDs involved.
 */
using Garmerio.API.Models.Community;
using Garmerio.Core.Models;
using System;

namespace Garmerio.API.Models.Interfaces {

    public interface IDiscussable {

        /// <summary>
        /// Nullable, so an implementer may have no ID yet.
        /// </summary>
        Guid? Id { get; set; }
        EntityList<Post> Posts { get; set; }
        int NumDirectPosts { get; set; }
        int NumTotalPosts { get; set; }
        Guid[] Members { get; set; }
    }
}
