/*
 * Each property get builds a new provider, so the toggle and split-test checks run again and the
 * lists are fresh.
 */
namespace Monetization.Services.TextProviders.ShoppingCart
{
	public class ShoppingCartTextProviderFactory
	{
		public ShoppingCartOneWeekTrialTextProvider OneWeekTrial => new ShoppingCartOneWeekTrialTextProvider();

		public ShoppingCartAllFeaturesTextProvider AllFeatures => new ShoppingCartAllFeaturesTextProvider();
	}
}
