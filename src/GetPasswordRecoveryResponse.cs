/*
 * Carries the success flag returned by the password-recovery call.
 */
namespace RefLANBEVIA.Web.Servicies
{
    public class GetPasswordRecoveryResponse
    {
        public bool Success;
    }
}
