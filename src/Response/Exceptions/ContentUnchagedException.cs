/*
 * Reports unchanged content as an APIException carrying code 302.
 */
namespace Garmerio.API.Models.Response.Exceptions
{
    public class ContentUnchagedException : APIException
    {
        public override int Code => 302;

        public override string Message => "Content Unchanged";
    }
}
