/*
 * Reports a malformed request as an APIException carrying code 400.
 */
namespace Garmerio.API.Models.Response.Exceptions
{
    public class BadRequestException : APIException
    {
        public override int Code => 400;

        public override string Message => "Bad Request";
    }
}
