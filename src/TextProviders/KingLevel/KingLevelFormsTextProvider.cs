/*
 * Gathers the king-level form's localized texts: purchase header, pack header, three subheader
 * parts, four feature lines and two payment button labels. Everything is read once in the
 * constructor and exposed through get-only properties.
 */
using System.Collections.Generic;
using Monetization.Resources;

namespace Monetization.Services.TextProviders.KingLevel
{
    public class KingLevelFormsTextProvider : IKingLevelFormTextProvider
    {
        /// <summary>
        /// Unlike ExitOfferTextProvider, this constructor copies no UI culture, so resources
        /// resolve under the constructing thread's current culture.
        /// </summary>
        public KingLevelFormsTextProvider()
        {
            PurchaseHeader = Resources.Monetization.FVDInstallDravotoVideoDownloaderPremiumPack;
            KingPackHeader = Resources.Monetization.KingPackHeader;
            KingPackSubheaderPart1 = Resources.Monetization.FvdKingPackSubheaderPart1;
            KingPackSubheaderPart2 = Resources.Monetization.FvdKingPackSubheaderPart2;
            KingPackSubheaderPart3 = Resources.Monetization.FvdKingPackSubheaderPart3;
            // Four fixed entries in resource order. The list is returned by reference, so a caller
            // that adds or removes items changes what later readers of this instance see.
            KingPackFeatures = new List<string>
                               {
                                   Resources.Monetization.FvdKingPackFeature1,
                                   Resources.Monetization.FvdKingPackFeature2,
                                   Resources.Monetization.FvdKingPackFeature3,
                                   Resources.Monetization.FvdKingPackFeature4,
                               };
            PayPalButtonText = Resources.Monetization.PayPalButtonText;
            PayWithCardButtonText = Resources.Monetization.BuyButtonText;
        }

        public string PurchaseHeader { get; }

        public string KingPackHeader { get; }

        public string KingPackSubheaderPart1 { get; }

        public string KingPackSubheaderPart2 { get; }
        
        public string KingPackSubheaderPart3 { get; }
        
        public List<string> KingPackFeatures { get; }
        
        public string PayPalButtonText { get; }
        
        public string PayWithCardButtonText { get; }
    }
}
