/*
 * Names the four PowerPoint template add-on features and exposes them together as AddOnFeatures.
 */
using System.Collections.Generic;

namespace Office.Monetization.Purchases
{
    public static class PowerPointAddOnFeatures
    { 
        /// <summary>
        /// Builds a new list on each read from the fields below, so a change to any field shows up
        /// in later reads.
        /// </summary>
        public static IEnumerable<string> AddOnFeatures => new List<string>()
        {
            StrategyTemplateFeature, InvestmentTemplateFeature, ChemistryTemplateFeature, SchoolTemplateFeature
        };
        
        public static string StrategyTemplateFeature = "OSP-W-STRATEGY-TEMPL"; 
        public static string InvestmentTemplateFeature = "OSP-W-INVESTMENT-TEMPL";
        public static string ChemistryTemplateFeature = "OSP-W-CHEMISTRY-TEMPL";
        public static string SchoolTemplateFeature = "OSP-W-SCHOOL-TEMPL";
    }
}
