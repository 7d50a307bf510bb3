/*
 * Constructs each text provider directly and compares its properties with expected resource
 * strings. The cases cover inherited defaults against overrides, a formatted description, feature
 * order, placeholder substitution, button captions, header choice by product and which leading
 * features are highlighted.
 */
using System.Linq;
using Common;
using Monetization.Payments;
using Monetization.Services.TextProviders.InApp;
using Monetization.Services.TextProviders.KingLevel;
using Monetization.Services.TextProviders.PackFeatures;
using Monetization.Services.TextProviders.PackForms;
using Monetization.Services.TextProviders.PackInstalled;
using Xunit;
using R = Monetization.Resources.Monetization;

namespace Monetization.Tests
{
    public class TextProviderTests
    {
        [Fact]
        public void PackFormsKeepTheBaseDefaultsUnlessTheyOverrideThem()
        {
            // Premium keeps the default texts for all three offer descriptions, while the trial
            // provider replaces all three and leaves PurchaseBodyAdditionalDescriptionText null.
            var premium = new PremiumPackFormsTextProvider();
            Assert.Equal(R.FVDUpgradeToKingLevel, premium.PurchaseBodyTopText);
            Assert.Equal(R.DescriptionTextForMonthSubscriptionOffer, premium.DescriptionTextForMonthSubscriptionOffer);
            Assert.Equal(R.DescriptionTextForWeekSubscriptionOffer, premium.DescriptionTextForWeekSubscriptionOffer);
            Assert.Equal(R.DescriptionTextForUnlimitedOffer, premium.DescriptionTextForUnlimitedOffer);

            var trial = new MegaPackEverywhereTrialFormsTextProvider();
            Assert.Equal(R.MegaPackOfferSubtitleSubscription, trial.DescriptionTextForMonthSubscriptionOffer);
            Assert.Equal(R.MegaPackOfferSubtitleTrial, trial.DescriptionTextForWeekSubscriptionOffer);
            Assert.Equal(R.MegaPackOfferSubtitleLifetime, trial.DescriptionTextForUnlimitedOffer);
            Assert.Equal(R.AdditionalDescriptionTextForSubscriptionOffer, trial.AdditionalDescriptionTextForSubscriptionOffer);
            Assert.Null(trial.PurchaseBodyAdditionalDescriptionText);
        }

        [Fact]
        public void NewDesignDescriptionOffersEighty()
        {
            var description = new MegaPackEverywhereNewDesignFormsTextProvider().PurchaseBodyDescriptionText;

            // The template is formatted with 80 in its slot; the Contains check also fails if the
            // template has no placeholder, since Format would then drop the number.
            Assert.Equal(string.Format(R.FsAdvancedSubscriptionChoosePlanTextFirstRow, 80), description);
            Assert.Contains("80", description);
        }

        [Fact]
        public void KingLevelFormListsItsFourFeaturesInOrder()
        {
            // Assert.Equal compares the sequences element by element, so the order of the four
            // features matters.
            Assert.Equal(
                new[] { R.FvdKingPackFeature1, R.FvdKingPackFeature2, R.FvdKingPackFeature3, R.FvdKingPackFeature4 },
                new KingLevelFormsTextProvider().KingPackFeatures);
        }

        [Fact]
        public void PackInstalledTextsNameThePackAndPickTheButtonCaption()
        {
            var webPack = new PackInstalledTextProvider("Web Pack");
            // The title is the resource with %PackName% replaced by the constructor's name; the
            // body must contain the name and keep no placeholder.
            Assert.Equal(R.PackInstalledWindowTitle.Replace("%PackName%", "Web Pack"), webPack.PackInstalledWindowTitle);
            Assert.Contains("Web Pack", webPack.PackInstalledWindowText);
            Assert.DoesNotContain("%PackName%", webPack.PackInstalledWindowText);

            // The generic provider built with the name Web Pack still shows OK, while
            // WebPackInstalledTextProvider shows the success caption, so the caption depends on
            // the class, not the name.
            Assert.Equal(DravotoCommon.MegaPackInstalledSuccessButton, new MegaPackInstalledTextProvider().PackInstalledButtonText);
            Assert.Equal(DravotoCommon.MegaPackInstalledSuccessButton, new WebPackInstalledTextProvider().PackInstalledButtonText);
            IPackInstalledTextProvider[] okProviders =
            {
                webPack, new GoldPackInstalledTextProvider(), new InfinitePackInstalledTextProvider(),
                new PremiumPackInstalledTextProvider(), new RemoveBrandingPackInstalledTextProvider(),
                new SuperSalePackInstalledTextProvider()
            };
            Assert.All(okProviders, provider => Assert.Equal(DravotoCommon.OK, provider.PackInstalledButtonText));
        }

        [Fact]
        public void InAppCheckoutTitleFollowsTheProductsHeaderGroup()
        {
            // TestOffer always reports MegaPack and Unlimited, so only the product varies between
            // calls.
            string Title(Products product) => new MegaPackInAppPaymentTextProvider(new TestOffer(product)).Title;

            // One product per header group; the OneWeekAndLifetime product falls in the lifetime
            // group, and the cast 999 is expected to get the general header.
            Assert.Equal(R.MegaPackOneweekTrialPurchaseHeader, Title(Products.SuperSaleMegaPack25OffOneWeek));
            Assert.Equal(R.MegaPackMonthlySubscriptionPurchaseHeader, Title(Products.Mp3MonthlySubscriptionV2));
            Assert.Equal(R.MegaPackExitOfferPurchaseHeader, Title(Products.ExitOfferMonthlySubscription));
            Assert.Equal(R.MegaPackDiscountPurchaseHeader, Title(Products.SuperSaleMegaPack25OffLifetime));
            Assert.Equal(R.MegaPackLifetimePurchaseHeader, Title(Products.SuperSaleMegaPack25OffOneWeekAndLifetime));
            Assert.Equal(R.FVCMegaPackPurchaseHeader, Title((Products)999));
        }

        [Fact]
        public void PackFeatureListsHighlightTheirLeadingEntries()
        {
            // Maps each feature to its IsHighlighted flag in list order.
            bool[] Highlights(IPackFeaturesTextProvider provider) => provider.PackFeatures.Select(feature => feature.IsHighlighted).ToArray();

            // The Foundling and MP3 lists highlight their first three of seven and eight entries;
            // the low-resolution list highlights only two of eight.
            Assert.Equal(new[] { true, true, true, false, false, false, false },
                Highlights(new MegaPackEverywhereFoundlingFeaturesTextProvider()));
            Assert.Equal(new[] { true, true, true, false, false, false, false, false },
                Highlights(new MegaPackEverywhereMp3OfferFeaturesTextProvider()));
            Assert.Equal(new[] { true, true, false, false, false, false, false, false },
                Highlights(new MegaPackEverywhere_GTRLowResolutionTestTextProvider()));
        }
    }
}
