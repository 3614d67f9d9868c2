/*
 * Keeps the Slides verifier's premium and add-on features but reports no earlier one-off editions,
 * as an empty sequence.
 */
using System.Collections.Generic;
using System.Linq;

namespace Office.Monetization.Purchases
{
    public class MicrosoftStoreSlidesPurchaseVerifier : SlidesPurchaseVerifier
    {
        protected override IEnumerable<string> PreviousOneOffs => Enumerable.Empty<string>();
    }
}
