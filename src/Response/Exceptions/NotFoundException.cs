/*
 * Reports a missing item as an APIException carrying code 404.
 */
namespace Garmerio.API.Models.Response.Exceptions
{
    public class NotFoundException : APIException
    {
        public override int Code => 404;

        public override string Message => "Not Found";
    }
}
