/*
 * Holds the one-off edition identifiers and marks OneOff2023 as the current one.
 */
using System.Collections.Generic;

namespace Office.Monetization.Purchases
{
    public static class OneOffPremiumFeatures
    {
        public const string OneOff2019 = "OSP-W-2019";
        public const string OneOff2021 = "OSP-W-2021";
        public const string OneOff2023 = "OSP-W-2023";
        
        public static string CurrentOneOffFeature => OneOff2023;
        
        /// <summary>
        /// Ordered newest first and leaves out the current edition; verifiers expose this list as
        /// PreviousOneOffs.
        /// </summary>
        public static IReadOnlyList<string> PreviousOneOffEditions { get; } = new List<string>
        {
            OneOff2021, OneOff2019
        };
    }
}
