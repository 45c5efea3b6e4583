/*
 * Describes an entity that users interact with, holding an interaction record next to like and
 * dislike counts.
 */
using Garmerio.API.Models.Content;
using System;

namespace Garmerio.API.Models.Interfaces {

    public interface IInteractive {

        Guid? Id { get; set; }
        ContentInteraction Interaction { get; set; }
        int Likes { get; set; }
        int Dislikes { get; set; }
    }
}
