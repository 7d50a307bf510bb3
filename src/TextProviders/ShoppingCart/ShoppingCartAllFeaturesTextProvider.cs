/*
 * Builds the feature lines for the all-features shopping cart. A build toggle is checked first,
 * then a split test, and the first match picks the ProductFeatures set: the seven Foundling lines,
 * the eight-line low-resolution set, or the eight-line default set. Mp3ProductFeatures is a fixed
 * eight-line list, and the title and special-offer texts are read from resources on each get.
 */
using System.Collections.Generic;
using Monetization.Resources;
using SplitTesting;

namespace Monetization.Services.TextProviders.ShoppingCart
{
	public class ShoppingCartAllFeaturesTextProvider
	{
		public ShoppingCartAllFeaturesTextProvider()
		{
			// Starts empty so the toggle branch can AddRange into it. The other two branches
			// replace it with a new list.
			ProductFeatures = new List<string>();
			
			// The toggle takes precedence over the split test: when the toggle is on, the split
			// test is never queried.
			if (Toggling.Configuration.IsEnabled<Toggling.FoundlingBuildConfigToggle>())
			{	
				ProductFeatures.AddRange(new List<string>
					{
						Resources.Monetization.FoundlingMegaPackFeatureNewDesign7,
						Resources.Monetization.FoundlingMegaPackFeatureNewDesign1,
						Resources.Monetization.FoundlingMegaPackFeatureNewDesign2,
						Resources.Monetization.FoundlingMegaPackFeatureNewDesign3,
						Resources.Monetization.FoundlingMegaPackFeatureNewDesign4,
						Resources.Monetization.FoundlingMegaPackFeatureNewDesign5,
						Resources.Monetization.FoundlingMegaPackFeatureNewDesign6
						
					});
				// Returning here skips the Mp3ProductFeatures assignment below, so in the toggle
				// branch that property stays null.
				return;
			}
			else if (SplitTesting.SplitTests.Get<SplitTesting.Tests.LowResolutionSplitTest>().AddedAndRolledWith(SplitTesting.Tests.LowResolutionSplitTest.Groups.Enabled))
            {
                // Used only when AddedAndRolledWith reports the Enabled group; otherwise the
                // default list below applies. It holds the same resources, in the same order, as
                // MegaPackEverywhere_GTRLowResolutionTestTextProvider.
                ProductFeatures = new List<string>
                                  {
									  Resources.Monetization.FVCMegaPackFeatureNewDesign13,
									  Resources.Monetization.FVCMegaPackFeatureNewDesign11,
									  Resources.Monetization.FVCMegaPackFeatureNewDesign1,
                                      Resources.Monetization.FVCMegaPackFeatureNewDesign10,
                                      Resources.Monetization.FVCMegaPackFeatureNewDesign6,
                                      Resources.Monetization.FVCMegaPackFeatureNewDesign7,
                                      Resources.Monetization.FVCMegaPackFeatureNewDesign8,
                                      Resources.Monetization.FVCMegaPackFeatureNewDesign4
                                  };
            }
            else
            {
                // In the default set, NewDesign1 and NewDesign2 lead, matching the two-line
                // default in ShoppingCartOneWeekTrialTextProvider.
                ProductFeatures = new List<string>
                                  {
                                      Resources.Monetization.FVCMegaPackFeatureNewDesign1,
                                      Resources.Monetization.FVCMegaPackFeatureNewDesign2,
                                      Resources.Monetization.FVCMegaPackFeatureNewDesign9,
                                      Resources.Monetization.FVCMegaPackFeatureNewDesign10,
                                      Resources.Monetization.FVCMegaPackFeatureNewDesign6,
                                      Resources.Monetization.FVCMegaPackFeatureNewDesign7,
                                      Resources.Monetization.FVCMegaPackFeatureNewDesign8,
                                      Resources.Monetization.FVCMegaPackFeatureNewDesign4
                                  };
            }

            // Built the same way whichever split-test group applies, but reached only when the
            // toggle is off.
            Mp3ProductFeatures = new List<string>
            {
                Resources.Monetization.FVCMegaPackFeatureNewDesign12,
                Resources.Monetization.FVCMegaPackFeatureNewDesign1,
                Resources.Monetization.FVCMegaPackFeatureNewDesign2,
                Resources.Monetization.FVCMegaPackFeatureNewDesign9,
                Resources.Monetization.FVCMegaPackFeatureNewDesign10,
                Resources.Monetization.FVCMegaPackFeatureNewDesign7,
                Resources.Monetization.FVCMegaPackFeatureNewDesign8,
                Resources.Monetization.FVCMegaPackFeatureNewDesign4
            };
        }

		public List<string> ProductFeatures { get; }

        public List<string> Mp3ProductFeatures { get; }

        public string InAppCheckoutAllProductFeaturesTitle => Resources.Monetization.InappCheckoutAllProductFeaturesTitle;
		
		public string InAppCheckoutSpecialOffer => Resources.Monetization.InappCheckoutSpecialOffer;
	}
}
