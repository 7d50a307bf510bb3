/*
 * Declares the texts of the king-level purchase form, shaped like IExitOfferTextProvider but
 * without a footer header: headers, three-part subheader, features and two button labels.
 */
using System.Collections.Generic;

namespace Monetization.Services.TextProviders.KingLevel
{
    public interface IKingLevelFormTextProvider
    {
        string PurchaseHeader { get; }

        string KingPackHeader { get; }

        string KingPackSubheaderPart1 { get; }

        string KingPackSubheaderPart2 { get; }

        string KingPackSubheaderPart3 { get; }

        List<string> KingPackFeatures { get; }

        string PayPalButtonText { get; }

        string PayWithCardButtonText { get; }
    }
}
