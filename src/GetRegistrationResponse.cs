/*
 * Carries the success flag returned by the registration call.
 */
namespace RefLANBEVIA.Web.Servicies
{
    public class GetRegistrationResponse
    {
        public bool Success;
    }
}
