/*
 * Builds a mega pack feature set with the shared extra-features title and eight PackFeature
 * entries. Only the first two, NewDesign13 and NewDesign11, are highlighted, unlike the three
 * highlighted entries in the other PackFeatures providers.
 */
using System.Collections.Generic;
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackFeatures
{
    public class MegaPackEverywhere_GTRLowResolutionTestTextProvider : IPackFeaturesTextProvider
    {
        public MegaPackEverywhere_GTRLowResolutionTestTextProvider()
        {
            ExtraFeaturesTitle = Resources.Monetization.FVCMegaPackNewDesignExtraFeaturesTitle;
            // This list matches, resource for resource and in order, the ProductFeatures list that
            // ShoppingCartAllFeaturesTextProvider builds when LowResolutionSplitTest reports the
            // Enabled group. The two lists are separate objects, so changing one does not change
            // the other.
            PackFeatures = new List<PackFeature>
            {
                new PackFeature()
                {
                    // Two entries are highlighted. From NewDesign1 on, the six remaining items
                    // leave IsHighlighted false.
                    FeatureText = Resources.Monetization.FVCMegaPackFeatureNewDesign13,
                    IsHighlighted = true,
                },
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FVCMegaPackFeatureNewDesign11,
                    IsHighlighted = true,
                },
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FVCMegaPackFeatureNewDesign1,
                },
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FVCMegaPackFeatureNewDesign10,
                },
                new PackFeature()
                {
                    FeatureText = Resources.Monetization.FVCMegaPackFeatureNewDesign6,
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
