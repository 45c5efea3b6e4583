/*
 * TreeContent is an EditableContent subclass that adds no members, and its constructor does
 * nothing.
 */
using Garmerio.API.Models.Interfaces;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Content
{
    [Serializable()]
    [DoNotSync]
    public class TreeContent : EditableContent
    {
        public TreeContent()
        { }
    }
}
