/*
 * Returns the fixed application short name "fvc" on every call.
 */
namespace Monetization.Services
{
    public class FvcApplicationShortNameProvider : IApplicationShortNameProvider
    {
        public string GetApplicationShortName()
        {
            return "fvc";
        }
    }
}
