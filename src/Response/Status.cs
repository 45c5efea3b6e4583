namespace Garmerio.API.Models.Response
{
    /// <summary>
    /// The Code here is taken from APIException.Code when an error is reported.
    /// </summary>
    public class Status
    {

        #region Properties

        /// <summary>
        /// Default is 0. 
        /// Any valid HTTP Status Code: http://www.w3.org/Protocols/rfc2616/rfc2616-sec10.html
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// Result message (ie. Error message)
        /// </summary>
        public string Message { get; set; }

        #endregion
    }
}
