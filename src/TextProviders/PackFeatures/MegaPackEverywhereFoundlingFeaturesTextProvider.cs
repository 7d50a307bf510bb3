/*
 * Builds the Foundling mega pack feature set: the shared extra-features title and seven
 * PackFeature entries. The sequence comes from the list, not from the resource suffix, so
 * NewDesign7 comes first. The first three entries are highlighted, and the rest keep IsHighlighted
 * at its default of false.
 */
using System.Collections.Generic;
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackFeatures
{
    public class MegaPackEverywhereFoundlingFeaturesTextProvider : IPackFeaturesTextProvider
    {
        public MegaPackEverywhereFoundlingFeaturesTextProvider()
        {
            ExtraFeaturesTitle = Resources.Monetization.FVCMegaPackNewDesignExtraFeaturesTitle;
            // ShoppingCartAllFeaturesTextProvider.ProductFeatures uses these same seven resources,
            // in the same order, when the Foundling build toggle is on. That list is built
            // separately, so reordering here does not change the cart.
            PackFeatures = new List<PackFeature>
            {
                new PackFeature()
                {
                    // Highlighted entries are positions 0 to 2: NewDesign7, NewDesign1 and
                    // NewDesign2.
                    FeatureText = Resources.Monetization.FoundlingMegaPackFeatureNewDesign7,
                    IsHighlighted = true,
                },
                
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FoundlingMegaPackFeatureNewDesign1,
                    IsHighlighted = true,
                },
                
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FoundlingMegaPackFeatureNewDesign2,
                    IsHighlighted = true,
                },
                
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FoundlingMegaPackFeatureNewDesign3,
                },
                
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FoundlingMegaPackFeatureNewDesign4,
                },
                
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FoundlingMegaPackFeatureNewDesign5,
                },
                
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FoundlingMegaPackFeatureNewDesign6,
                },
            };
        }

        public string ExtraFeaturesTitle { get; }

        public List<PackFeature> PackFeatures { get; }
    }
}
