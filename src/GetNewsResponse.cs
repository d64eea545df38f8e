/*
 * Holds the array of news strings returned by the news call.
 */
namespace RefLANBEVIA.Web.Servicies
{
    public class GetNewsResponse
    {
        public string[] News;
    }
}
