/*
 * Declares a pack purchase form's texts: header and body texts, plus descriptions for each
 * OfferType, where weekly and monthly subscriptions share one additional description and unlimited
 * has its own.
 */
namespace Monetization.Services.TextProviders.PackForms
{
    public interface IPackFormsTextProvider
    {
        string PurchaseHeader { get; }

        string PurchaseBodyTopText { get; }

        string PurchaseBodyDescriptionText { get; }

        string PurchaseBodyAdditionalDescriptionText { get; }

        string AdditionalDescriptionTextForSubscriptionOffer { get; }

        string AdditionalDescriptionTextForUnlimitedOffer { get; }

        string DescriptionTextForMonthSubscriptionOffer { get; }

        string DescriptionTextForWeekSubscriptionOffer { get; }

        string DescriptionTextForUnlimitedOffer { get; }
    }
}
