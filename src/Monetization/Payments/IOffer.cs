/*
 * Declares an offer as a product, a pack and an offer type.
 */
namespace Monetization.Payments
{
    public interface IOffer
    {
        Products Product { get; }

        Packs Pack { get; }

        OfferType Type { get; }
    }
}
