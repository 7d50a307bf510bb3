/*
 * Supplies the web pack's in-app payment title, reading the resource again on each get.
 */
using Monetization.Resources;

namespace Monetization.Services.TextProviders.InApp
{
    public class WebPackInAppPaymentTextProvider : IInAppPaymentTextProvider
    {
        public string Title
        {
            get { return Resources.Monetization.FVCInstallDravotoVideoConverterWebPack; }
        }
    }
}
