/*
 * Builds the short feature lists and checkout texts for the one-week trial cart. It checks the
 * toggle and then the split test in the same order as the all-features provider, but keeps only
 * the leading lines of each set. The remaining texts are read from resources on every get.
 */
using System.Collections.Generic;
using Monetization.Resources;
using SplitTesting;

namespace Monetization.Services.TextProviders.ShoppingCart
{
	public class ShoppingCartOneWeekTrialTextProvider
	{
		public ShoppingCartOneWeekTrialTextProvider()
		{
			ProductFeatures = new List<string>();
            // Created before the branch, so when the toggle branch returns early this list stays
            // empty rather than null, unlike in ShoppingCartAllFeaturesTextProvider.
            Mp3ProductFeatures = new List<string>();

            if (Toggling.Configuration.IsEnabled<Toggling.FoundlingBuildConfigToggle>())
			{
				// The toggle branch yields three lines; the other branches yield two.
				ProductFeatures.Add(Resources.Monetization.FoundlingMegaPackFeatureNewDesign7);
				ProductFeatures.Add(Resources.Monetization.FoundlingMegaPackFeatureNewDesign1);
				ProductFeatures.Add(Resources.Monetization.FoundlingMegaPackFeatureNewDesign2);
				return;
			}
			else if (SplitTesting.SplitTests.Get<SplitTesting.Tests.LowResolutionSplitTest>().AddedAndRolledWith(SplitTesting.Tests.LowResolutionSplitTest.Groups.Enabled))
            {
				ProductFeatures.Add(Resources.Monetization.FVCMegaPackFeatureNewDesign13);
				ProductFeatures.Add(Resources.Monetization.FVCMegaPackFeatureNewDesign11);
            }
            else
            {
                ProductFeatures.Add(Resources.Monetization.FVCMegaPackFeatureNewDesign1);
                ProductFeatures.Add(Resources.Monetization.FVCMegaPackFeatureNewDesign2);
            }

            Mp3ProductFeatures.Add(Resources.Monetization.FVCMegaPackFeatureNewDesign12);
            Mp3ProductFeatures.Add(Resources.Monetization.FVCMegaPackFeatureNewDesign1);
            Mp3ProductFeatures.Add(Resources.Monetization.FVCMegaPackFeatureNewDesign2);
        }

        public List<string> ProductFeatures { get; }

        public List<string> Mp3ProductFeatures { get; }

        public string InAppCheckoutTwoProductFeaturesTitle => Resources.Monetization.InappCheckoutTwoProductFeaturesTitle;

        /// <summary>
        /// Replaces every '2' character in the title resource with '3'. A title such as "Top 2
        /// features" becomes "Top 3 features", but any other 2 in a translation changes too.
        /// Mp3ProductFeatures holds three lines.
        /// </summary>
        public string Mp3InAppCheckoutTwoProductFeaturesTitle => Resources.Monetization.InappCheckoutTwoProductFeaturesTitle.Replace("2", "3");

        public string InAppCheckoutSpecialOffer => Resources.Monetization.InappCheckoutSpecialOffer;
		
		public string InAppCheckoutPromoDescription => Resources.Monetization.InappCheckoutPromoDescription;
		
		public string InAppCheckoutFinishChargeDescription => Resources.Monetization.InappCheckoutFinishChargeDescription;
		
		public string InAppCheckoutCancelTrialDescription => Resources.Monetization.InappCheckoutCancelTrialDescription;

	}
}
