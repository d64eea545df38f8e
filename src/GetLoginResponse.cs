/*
 * Carries the success flag returned by the login call.
 */
namespace RefLANBEVIA.Web.Servicies
{
    public class GetLoginResponse
    {
        public bool Success;
    }
}
