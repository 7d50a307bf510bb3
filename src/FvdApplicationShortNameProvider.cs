/*
 * Returns the fixed application short name "fvd" on every call.
 */
namespace Monetization.Services
{
    public class FvdApplicationShortNameProvider : IApplicationShortNameProvider
    {
        public string GetApplicationShortName()
        {
            return "fvd";
        }
    }
}
