/*
 * Formats products, packs and offer types as analytics strings built from their enum names.
 */
namespace Monetization.Payments
{
    public static class UserBehaviorAnalyticsExtensions
    {
        public static string ToUserBehaviorAnalyticsString(this Products product, Packs pack)
        {
            // Pack comes first, so MegaPack with MegaPackLifetime gives
            // "MegaPack_MegaPackLifetime".
            return $"{pack}_{product}";
        }

        public static string ToUserBehaviorAnalyticsString(this OfferType type)
        {
            return type.ToString();
        }
    }
}
