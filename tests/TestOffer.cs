using Monetization.Payments;

namespace Monetization.Tests
{
    /// <summary>
    /// The offer the program would hand in.
    /// </summary>
    public class TestOffer : IOffer
    {
        public TestOffer(Products product)
        {
            Product = product;
        }

        public Products Product { get; }

        public Packs Pack => Packs.MegaPack;

        public OfferType Type => OfferType.Unlimited;
    }
}
