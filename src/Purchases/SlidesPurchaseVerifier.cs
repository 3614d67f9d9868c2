/*
 * Narrows premium features to slides plus the current one-off edition, and adds the PowerPoint
 * template add-ons.
 */
using System.Collections.Generic;

namespace Office.Monetization.Purchases
{
    public class SlidesPurchaseVerifier : OfficePurchaseVerifier
    {
        protected override IEnumerable<string> PremiumFeatures { get; } = new[] { "OSP-W-SLIDES", OneOffPremiumFeatures.CurrentOneOffFeature };
        /// <summary>
        /// Captured once per instance, so later changes to the PowerPointAddOnFeatures fields do
        /// not reach this verifier.
        /// </summary>
        protected override IEnumerable<string> AddOnFeatures { get; } = PowerPointAddOnFeatures.AddOnFeatures;
    }
}
