/*
 * Carries the success flag and points value from the points-update call.
 */
namespace RefLANBEVIA.Web.Servicies
{
    public class GetUpdatePointsResponse
    {
        public bool Success;
        public int Points;
    }
}
