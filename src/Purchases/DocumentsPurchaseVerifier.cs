/*
 * Narrows the premium features checked for documents to the documents feature plus the current
 * one-off edition.
 */
using System.Collections.Generic;

namespace Office.Monetization.Purchases
{
    public class DocumentsPurchaseVerifier : OfficePurchaseVerifier
    {
        protected override IEnumerable<string> PremiumFeatures { get; } = new[] { "OSP-W-DOCS", OneOffPremiumFeatures.CurrentOneOffFeature };
    }
}
