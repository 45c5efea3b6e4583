/*
 * Reports a general data error as an APIException carrying code 501.
 */
namespace Garmerio.API.Models.Response.Exceptions
{
    public class DataException : APIException
    {
        public override int Code => 501;

        public override string Message => "General Data Error";
    }
}
