/*
 * Attribute holding a set of short-code strings passed to its constructor.
 */
using System;

namespace Garmerio.API.Models.Attributes
{
  public class CustomShortCodes : Attribute
  {
    public string[] Codes { get; set; }
    public CustomShortCodes(params string[] codes)
    {
      this.Codes = codes;
    }
  }
}
