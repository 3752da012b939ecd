// Stand-in for the Lang service, which can't be had here: only the constructor this service calls.
namespace VALRELIO.Services.Lang
{
    public class ResxResourceString
    {
        public ResxResourceString(string resourceName)
        {
        }
    }
}
