using System;

namespace Garmerio.API.Models.Response.Exceptions
{
    /// <summary>
    /// Subclasses override Code and Message; the plain base class reports 500 with "General
    /// Exception".
    /// </summary>
    public class APIException : Exception
    {
        public virtual int Code => 500;

        /// <summary>
        /// Overrides Exception.Message, so the fixed text is returned whatever was passed in,
        /// also through an Exception reference.
        /// </summary>
        public override string Message => "General Exception";        
    }
}
