/*
 * Lists the packs an offer can belong to; MegaPack, first, is the default value.
 */
namespace Monetization.Payments
{
    public enum Packs
    {
        MegaPack,
        WebPack,
        GoldPack,
        PremiumPack,
        InfinitePack,
        RemoveBrandingPack,
        SuperSalePack
    }
}
