/*
 * Reports invalid data as an APIException carrying code 428.
 */
namespace Garmerio.API.Models.Response.Exceptions
{
    public class InvalidDataException : APIException
    {
        public override int Code => 428;

        public override string Message => "Invalid Data";
    }
}
