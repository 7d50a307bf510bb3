/*
 * Checks which feature lists and titles ShoppingCartTextProviderFactory returns as two process
 * environment variables change. Each test sets the variables before reading OneWeekTrial or
 * AllFeatures, and Dispose clears both after every case so no setting leaks into the next one.
 */
using System;
using Monetization.Services.TextProviders.ShoppingCart;
using Xunit;
using R = Monetization.Resources.Monetization;

namespace Monetization.Tests
{
    /// <summary>
    /// The split test and the toggle are read from process-wide environment variables, so these
    /// cases share one class and run one after another.
    /// </summary>
    public class ShoppingCartTextProviderFactoryTests : IDisposable
    {
        /// <summary>
        /// Created before any variable is set, so the tests pass only if the factory reads the
        /// variables when a property is read.
        /// </summary>
        private readonly ShoppingCartTextProviderFactory _factory = new ShoppingCartTextProviderFactory();

        public void Dispose()
        {
            // Setting a variable to null removes it, restoring the default lists.
            Environment.SetEnvironmentVariable("LowResolutionSplitTest", null);
            Environment.SetEnvironmentVariable("FoundlingBuildConfigToggle", null);
        }

        [Fact]
        public void DefaultListsLeadWithFeaturesOneAndTwo()
        {
            // With neither variable set, the trial leads with features 1 and 2, and feature 9 sits
            // at index 2 of the full list.
            Assert.Equal(new[] { R.FVCMegaPackFeatureNewDesign1, R.FVCMegaPackFeatureNewDesign2 }, _factory.OneWeekTrial.ProductFeatures);
            Assert.Equal(R.FVCMegaPackFeatureNewDesign9, _factory.AllFeatures.ProductFeatures[2]);
            Assert.Equal(R.FVCMegaPackFeatureNewDesign12, _factory.AllFeatures.Mp3ProductFeatures[0]);
        }

        [Fact]
        public void LowResolutionSplitTestLeadsWithFeaturesThirteenAndEleven()
        {
            Environment.SetEnvironmentVariable("LowResolutionSplitTest", "Enabled");

            // Under the split test, 13 and 11 lead and feature 9 drops out of the full list.
            Assert.Equal(new[] { R.FVCMegaPackFeatureNewDesign13, R.FVCMegaPackFeatureNewDesign11 }, _factory.OneWeekTrial.ProductFeatures);
            var allFeatures = _factory.AllFeatures;
            Assert.Equal(R.FVCMegaPackFeatureNewDesign13, allFeatures.ProductFeatures[0]);
            Assert.DoesNotContain(R.FVCMegaPackFeatureNewDesign9, allFeatures.ProductFeatures);
        }

        [Fact]
        public void FoundlingToggleWinsOverTheSplitTest()
        {
            Environment.SetEnvironmentVariable("LowResolutionSplitTest", "Enabled");
            // With both set, the Foundling lists win: three trial entries with 7 first, no MP3
            // features and seven entries in the full list.
            Environment.SetEnvironmentVariable("FoundlingBuildConfigToggle", "true");

            var oneWeekTrial = _factory.OneWeekTrial;
            Assert.Equal(
                new[] { R.FoundlingMegaPackFeatureNewDesign7, R.FoundlingMegaPackFeatureNewDesign1, R.FoundlingMegaPackFeatureNewDesign2 },
                oneWeekTrial.ProductFeatures);
            Assert.Empty(oneWeekTrial.Mp3ProductFeatures);
            Assert.Equal(7, _factory.AllFeatures.ProductFeatures.Count);
        }

        [Fact]
        public void Mp3TrialTitleCountsThreeFeatures()
        {
            var oneWeekTrial = _factory.OneWeekTrial;

            // The MP3 title must equal the two-feature title with each 2 turned into 3, and the
            // two must differ, so the normal title has to contain a 2.
            Assert.Equal(oneWeekTrial.InAppCheckoutTwoProductFeaturesTitle.Replace("2", "3"), oneWeekTrial.Mp3InAppCheckoutTwoProductFeaturesTitle);
            Assert.NotEqual(oneWeekTrial.InAppCheckoutTwoProductFeaturesTitle, oneWeekTrial.Mp3InAppCheckoutTwoProductFeaturesTitle);
        }
    }
}
