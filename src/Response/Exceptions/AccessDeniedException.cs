/*
 * Reports denied access as an APIException carrying code 401.
 */
namespace Garmerio.API.Models.Response.Exceptions
{
    public class AccessDeniedException : APIException
    {
        public override int Code => 401;

        public override string Message => "Access Denied";
    }
}
