/*
 * Holds one feature line's text and whether it is highlighted, false by default.
 */
namespace Monetization.Services.TextProviders.PackFeatures
{
    public class PackFeature
    {
        public string FeatureText { get; set; }
        public bool IsHighlighted { get; set; }
    }
}
