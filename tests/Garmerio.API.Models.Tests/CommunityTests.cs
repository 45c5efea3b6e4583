/*
 * Checks that a post's Id is one value whether it is set through IDiscussable or read through
 * IInteractive or the class, and that a topic's Title returns its Name.
 */
using System;
using Garmerio.API.Models.Community;
using Garmerio.API.Models.Interfaces;
using Xunit;

namespace Garmerio.API.Models.Tests
{
    public class CommunityTests
    {
        [Fact]
        public void PostIdIsOneValueThroughBothInterfacesAndTopicTitleIsItsName()
        {
            var post = new Post();
            var id = Guid.NewGuid();
            ((IDiscussable)post).Id = id;
            Assert.Equal(id, ((IInteractive)post).Id);
            Assert.Equal(id, post.Id);

            Assert.Equal("General", new Topic { Name = "General" }.Title);
        }
    }
}
