/*
 * Lists the feature identifiers relevant to the product: every known feature, the three main app
 * features, and the PDF conversion feature that is kept out of key redemption.
 */
using System.Collections.Generic;
using MobiSystems.MSConnect.Features;
using Office.Monetization.Purchases;

namespace Office.Monetization.Features
{
    public class OfficeRelevantFeatures : IProductRelevantFeatures
    {
        /// <summary>
        /// The one-off entry is read when the instance is built, so it matches what
        /// CurrentOneOffFeature returns at that moment.
        /// </summary>
        public IEnumerable<string> Features { get; } = new[]
        {
            "OSP-W-DOCS", "OSP-W-SHEETS", "OSP-W-SLIDES", OneOffPremiumFeatures.CurrentOneOffFeature,
            "OSP-W-IWORK-CONVERT", "OSP-W-PDF-CONVERT", "OSP-W-TRANSL",
            "OSP-W-AI-Assistant", "OSP-W-CONVERT-TO-PDF"
        };
        
        public IEnumerable<string> MainFeatures { get; } = new[]
        {
            "OSP-W-DOCS", "OSP-W-SHEETS", "OSP-W-SLIDES"
        };

        public IEnumerable<string> FeaturesExcludedFromKeyRedemption { get; } = new[] { "OSP-W-PDF-CONVERT" };
    }
}
