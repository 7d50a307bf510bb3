/*
 * Collects every localized string the exit offer form shows, with the currency sign filled into
 * the second subheader part. All values are read once in the constructor, after the calling
 * thread's UI culture has been aligned with the WPF dispatcher thread. They are then exposed
 * through get-only properties.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using Monetization.Payments;
using Monetization.Resources;

namespace Monetization.Services.TextProviders.KingLevel
{
    public class ExitOfferTextProvider : IExitOfferTextProvider
    {
        public ExitOfferTextProvider(Currency currency)
        {
            // Copies the dispatcher thread's UI culture onto whichever thread builds this object,
            // so the resource lookups below see that culture. The change stays on that thread
            // after the constructor returns. With no WPF Application, the thread keeps its own
            // culture.
            if (Application.Current != null)
            {
                Thread.CurrentThread.CurrentUICulture = Application.Current.Dispatcher.Thread.CurrentUICulture;
            }
            PurchaseHeader = Resources.Monetization.FVCMegaPackPurchaseHeader;
            OfferHeader = Resources.Monetization.ExitOfferHeader;
            OfferSubheaderPart1 = Resources.Monetization.ExitOfferSubheaderPart1;
            // The value of currency.ToCurrencySign() fills the resource's format placeholder. A
            // malformed placeholder in a translation throws FormatException here.
            OfferSubheaderPart2 = string.Format(Resources.Monetization.ExitOfferSubheaderPart2, currency.ToCurrencySign());
            OfferSubheaderPart3 = Resources.Monetization.ExitOfferSubheaderPart3;
            OfferFeatures = new List<string>
            {
                Resources.Monetization.ExitOfferSubheaderFeature1,
                Resources.Monetization.ExitOfferSubheaderFeature2,
                Resources.Monetization.ExitOfferSubheaderFeature3,
                Resources.Monetization.ExitOfferSubheaderFeature4,
                Resources.Monetization.ExitOfferSubheaderFeature5
            };
            OfferFooterHeader = Resources.Monetization.ExitOfferFooterHeader;
            PayPalButtonText = Resources.Monetization.PayPalButtonText;
            PayWithCardButtonText = Resources.Monetization.BuyButtonText;

        }

        public string PurchaseHeader { get; }

        public string OfferHeader { get; }

        public string OfferSubheaderPart1 { get; }

        public string OfferSubheaderPart2 { get; }

        public string OfferSubheaderPart3 { get; }

        public List<string> OfferFeatures { get; }

        public string OfferFooterHeader { get; }

        public string PayPalButtonText { get; }

        public string PayWithCardButtonText { get; }
    }
}
