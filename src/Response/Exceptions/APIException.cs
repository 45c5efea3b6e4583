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
        /// This hides Exception.Message by overriding it, so the fixed text is returned whatever
        /// was passed in.
        /// </summary>
        public virtual string Message => "General Exception";        
    }
}
