/*
 * Checks the discount-offer view-model factory: construction rejects a null in each of its three
 * arguments, a factory built from real arguments yields a visible DiscountOfferViewModel carrying
 * the very same offer and button-text instances, and the stub factory's view model is invisible.
 * The fixtures are instance fields, so xUnit builds them afresh for each test.
 */
using System;
using Monetization.Payments;
using Monetization.Services;
using Monetization.Services.TextProviders;
using Monetization.Services.TextProviders.PackForms;
using Monetization.ViewModels;
using Xunit;

namespace Monetization.Tests
{
    public class DiscountOfferViewModelFactoryTests
    {
        private readonly IOffer _offer = new TestOffer(Products.MegaPackLifetime);
        private readonly IDiscountOfferTextProvider _textProvider = new TestDiscountOfferTextProvider();
        /// <summary>
        /// A pack-forms text provider serves as the button-text provider; the assertions below
        /// check only its reference identity, not any text.
        /// </summary>
        private readonly IPaymentsButtonTextProvider _buttonTextProvider = new PremiumPackFormsTextProvider();

        [Fact]
        public void EveryArgumentIsRequired()
        {
            // Each call passes null in one position only, so each throw proves that particular
            // argument is checked; one call with all nulls would not.
            Assert.Throws<ArgumentNullException>(() => new DiscountOfferViewModelFactory(null, _textProvider, _buttonTextProvider));
            Assert.Throws<ArgumentNullException>(() => new DiscountOfferViewModelFactory(_offer, null, _buttonTextProvider));
            Assert.Throws<ArgumentNullException>(() => new DiscountOfferViewModelFactory(_offer, _textProvider, null));
        }

        [Fact]
        public void CreatedViewModelShowsTheOffer()
        {
            var viewModel = new DiscountOfferViewModelFactory(_offer, _textProvider, _buttonTextProvider).CreateDiscountOfferViewModel();

            var discountOffer = Assert.IsType<DiscountOfferViewModel>(viewModel);
            Assert.True(discountOffer.IsVisible);
            // Assert.Same demands the identical instances, so a copy or a substitute provider
            // would fail the test.
            Assert.Same(_offer, discountOffer.Offer);
            Assert.Same(_buttonTextProvider, discountOffer.PaymentsButtonTextProvider);
        }

        [Fact]
        public void StubFactoryCreatesAnInvisibleViewModel()
        {
            Assert.False(DiscountOfferViewModelFactory.GetStub().CreateDiscountOfferViewModel().IsVisible);
        }

        /// <summary>
        /// An empty implementation suffices because the interface declares no members.
        /// </summary>
        private class TestDiscountOfferTextProvider : IDiscountOfferTextProvider
        {
        }
    }
}
