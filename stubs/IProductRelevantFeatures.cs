// Stand-in for the maker's account library, which is not available here: only the members that
// src/Features/OfficeRelevantFeatures.cs implements.
using System.Collections.Generic;

namespace MobiSystems.MSConnect.Features
{
    public interface IProductRelevantFeatures
    {
        /// <summary>
        /// Every code the product lists on an account.
        /// </summary>
        IEnumerable<string> Features { get; }

        /// <summary>
        /// The product's main codes.
        /// </summary>
        IEnumerable<string> MainFeatures { get; }

        /// <summary>
        /// Codes that redeeming a key cannot grant.
        /// </summary>
        IEnumerable<string> FeaturesExcludedFromKeyRedemption { get; }
    }
}
