// Stand-in for the maker's monetization library, which is not available here: the members that
// src/Purchases overrides and the two calls a host makes of a verifier.
using System.Collections.Generic;
using System.Linq;

namespace MobiSystems.Monetization.Purchases
{
    public abstract class PurchaseVerifier
    {
        protected abstract IEnumerable<string> PremiumFeatures { get; }

        protected abstract IEnumerable<string> ProductPremiumFeatures { get; }

        protected abstract IEnumerable<string> PreviousOneOffs { get; }

        public abstract string OneOffEdition { get; }

        public abstract string PdfConvertFeature { get; }

        /// <summary>
        /// Empty unless a product sells add-ons.
        /// </summary>
        protected virtual IEnumerable<string> AddOnFeatures => Enumerable.Empty<string>();

        /// <summary>
        /// True when any of the given codes is a premium code or an earlier one-off edition.
        /// </summary>
        public bool IsPremium(IEnumerable<string> features)
        {
            return features.Any(feature => PremiumFeatures.Contains(feature) || PreviousOneOffs.Contains(feature));
        }

        /// <summary>
        /// The add-on codes that are among the given codes, in the add-ons' order.
        /// </summary>
        public IEnumerable<string> GetPurchasedAddOns(IEnumerable<string> features)
        {
            return AddOnFeatures.Where(feature => features.Contains(feature));
        }
    }
}
