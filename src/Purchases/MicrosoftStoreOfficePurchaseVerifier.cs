/*
 * Keeps the full Office verifier but reports no earlier one-off editions, replacing the inherited
 * OneOff2021 and OneOff2019 list with an empty sequence.
 */
using System.Collections.Generic;
using System.Linq;

namespace Office.Monetization.Purchases
{
    public class MicrosoftStoreOfficePurchaseVerifier : OfficePurchaseVerifier
    {
        protected override IEnumerable<string> PreviousOneOffs => Enumerable.Empty<string>();
    }
}
