/*
 * Reports a failed payment as an APIException carrying code 502.
 */
namespace Garmerio.API.Models.Response.Exceptions
{
    public class PaymentException : APIException
    {
        public override int Code => 502;

        public override string Message => "Payment failed";
    }
}
