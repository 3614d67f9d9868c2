/*
 * Gives the base purchase verifier the full Office feature set: three app features plus the
 * current one-off edition, the PDF conversion feature, and the earlier one-off editions.
 */
using System.Collections.Generic;
using MobiSystems.Monetization.Purchases;

namespace Office.Monetization.Purchases
{
    public class OfficePurchaseVerifier : PurchaseVerifier
    {
        /// <summary>
        /// Defaults to the full product list; per-app subclasses override this to narrow it, while
        /// ProductPremiumFeatures still holds all four.
        /// </summary>
        protected override IEnumerable<string> PremiumFeatures => ProductPremiumFeatures;

        public override string OneOffEdition { get; } = OneOffPremiumFeatures.CurrentOneOffFeature;

        public override string PdfConvertFeature { get; } = "OSP-W-PDF-CONVERT";

        protected override IEnumerable<string> ProductPremiumFeatures { get; } = new List<string>()
        {
            "OSP-W-DOCS", "OSP-W-SHEETS", "OSP-W-SLIDES", OneOffPremiumFeatures.CurrentOneOffFeature
        };

        protected override IEnumerable<string> PreviousOneOffs { get; } = OneOffPremiumFeatures.PreviousOneOffEditions;
    }
}
