/*
 * Reports a duplicate as an APIException carrying code 409.
 */
namespace Garmerio.API.Models.Response.Exceptions
{
    public class AlreadyExistsException : APIException
    {
        public override int Code => 409;

        public override string Message => "Already Exists";
    }
}
