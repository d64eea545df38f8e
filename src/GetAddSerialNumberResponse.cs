/*
 * Carries the success flag returned by the add-serial-number call.
 */
namespace RefLANBEVIA.Web.Servicies
{
    public class GetAddSerialNumberResponse
    {
        public bool Success;
    }
}
