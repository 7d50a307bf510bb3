/*
 * Defines the mega pack trial form texts and the abstract base that every form provider here
 * derives from. The base fills five offer-description properties from resources through
 * initializers. Subclasses then assign header, body and button texts in their constructors, and
 * may overwrite those defaults through the protected setters.
 */
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackForms
{
    public class MegaPackEverywhereTrialFormsTextProvider : PackFormsTextProviderBase
    {
        public MegaPackEverywhereTrialFormsTextProvider()
        {
            PurchaseHeader = Resources.Monetization.MegaPackBuyTitle;
            PurchaseBodyTopText = Resources.Monetization.FVCUpgradeToKingLevel;
            // Reuses the lifetime purchase header resource as the description line.
            // PurchaseBodyAdditionalDescriptionText is not assigned in this class, so it keeps its
            // null default.
            PurchaseBodyDescriptionText = Resources.Monetization.MegaPackLifetimePurchaseHeader;
            // Overwrites three of the base defaults; the two Additional offer texts keep their
            // base values.
            DescriptionTextForMonthSubscriptionOffer = Resources.Monetization.MegaPackOfferSubtitleSubscription;
            DescriptionTextForUnlimitedOffer = Resources.Monetization.MegaPackOfferSubtitleLifetime;
            DescriptionTextForWeekSubscriptionOffer = Resources.Monetization.MegaPackOfferSubtitleTrial;

            PayPalButtonText = Resources.Monetization.PayPalButtonText;
            PayWithCardButtonText = Resources.Monetization.BuyButtonText;
        }
    }
    public abstract class PackFormsTextProviderBase : IPackFormsTextProvider, IPaymentsButtonTextProvider
    {
        public string PayPalButtonText { get; protected set; }
        public string PayWithCardButtonText { get; protected set; }
        public string PurchaseHeader { get; protected set; }
        public string PurchaseBodyTopText { get; protected set; }
        public string PurchaseBodyDescriptionText { get; protected set; }
        public string PurchaseBodyAdditionalDescriptionText { get; protected set; }
        /// <summary>
        /// Property initializers run before any derived constructor body, so a subclass assignment
        /// always replaces these defaults.
        /// </summary>
        public string AdditionalDescriptionTextForSubscriptionOffer { get; protected set; } = Resources.Monetization.AdditionalDescriptionTextForSubscriptionOffer;
        public string AdditionalDescriptionTextForUnlimitedOffer { get; protected set; } = Resources.Monetization.AdditionalDescriptionTextForUnlimitedOffer;
        public string DescriptionTextForMonthSubscriptionOffer { get; protected set; } = Resources.Monetization.DescriptionTextForMonthSubscriptionOffer;
        public string DescriptionTextForWeekSubscriptionOffer { get; protected set; } = Resources.Monetization.DescriptionTextForWeekSubscriptionOffer;
        public string DescriptionTextForUnlimitedOffer { get; protected set; } = Resources.Monetization.DescriptionTextForUnlimitedOffer;
    }
}
