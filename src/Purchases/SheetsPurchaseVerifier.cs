/*
 * Narrows the premium features checked for sheets to the sheets feature plus the current one-off
 * edition.
 */
using System.Collections.Generic;

namespace Office.Monetization.Purchases
{
    public class SheetsPurchaseVerifier : OfficePurchaseVerifier
    {
        protected override IEnumerable<string> PremiumFeatures { get; } = new[] { "OSP-W-SHEETS", OneOffPremiumFeatures.CurrentOneOffFeature };
    }
}
