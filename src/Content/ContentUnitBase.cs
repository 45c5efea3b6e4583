/*
 * A UnitBase subtype for content units that adds no members and carries the DoNotSync attribute at
 * class level.
 */
using System;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using Garmerio.API.Models.Attributes;

namespace Garmerio.API.Models.Content
{
      [Serializable]
      [DoNotSync]
      public class ContentUnitBase : UnitBase
      {
            public ContentUnitBase()
            {

            }
      }
}
