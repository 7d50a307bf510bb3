/*
 * Builds the mega pack feature set for the MP3 offer: the shared extra-features title and eight
 * PackFeature entries. The first three, NewDesign12, NewDesign2 and NewDesign1, are highlighted.
 * The remaining five keep the default false for IsHighlighted. The sequence is fixed by list
 * position, not by the suffix number.
 */
using System.Collections.Generic;
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackFeatures
{
    public class MegaPackEverywhereMp3OfferFeaturesTextProvider : IPackFeaturesTextProvider
    {
        public MegaPackEverywhereMp3OfferFeaturesTextProvider()
        {
            ExtraFeaturesTitle = Resources.Monetization.FVCMegaPackNewDesignExtraFeaturesTitle;
            // ShoppingCartAllFeaturesTextProvider.Mp3ProductFeatures uses the same eight resources
            // but lists NewDesign1 before NewDesign2. The two lists are kept independently, so
            // editing one leaves the other unchanged.
            PackFeatures = new List<PackFeature>
            {
                new PackFeature()
                {
                    // NewDesign12 leads this list and appears in no other PackFeatures provider in
                    // this set.
                    FeatureText = Resources.Monetization.FVCMegaPackFeatureNewDesign12,
                    IsHighlighted = true,
                },
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FVCMegaPackFeatureNewDesign2,
                    IsHighlighted = true,
                },
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FVCMegaPackFeatureNewDesign1,
                    IsHighlighted = true,
                },
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FVCMegaPackFeatureNewDesign9,

                },
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FVCMegaPackFeatureNewDesign10,

                },
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FVCMegaPackFeatureNewDesign7,

                },
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FVCMegaPackFeatureNewDesign8,

                },
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FVCMegaPackFeatureNewDesign4,

                },
            };
        }

        public string ExtraFeaturesTitle { get; }

        public List<PackFeature> PackFeatures { get; }
    }
}
