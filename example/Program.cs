/*
 * Prints the codes the product lists for accounts, then asks each of six purchase verifiers about
 * an account that owns no codes. The verifiers only read the account's code list, so one list can
 * be shared by all of them.
 */
using System;
using System.Collections.Generic;
using MobiSystems.Monetization.Purchases;
using MobiSystems.MSConnect.Features;
using Office.Monetization.Features;
using Office.Monetization.Purchases;

namespace Office.Monetization.Example
{
    /// <summary>
    /// Plays the host app: hands the account codes to the account side and asks each verifier
    /// about the account's purchases. This account has bought nothing.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            IProductRelevantFeatures relevantFeatures = new OfficeRelevantFeatures();
            Console.WriteLine("Listed for accounts: " + string.Join(", ", relevantFeatures.Features));
            Console.WriteLine("Main codes: " + string.Join(", ", relevantFeatures.MainFeatures));
            Console.WriteLine("Not redeemable by key: " + string.Join(", ", relevantFeatures.FeaturesExcludedFromKeyRedemption));

            // This list is empty, so Any in IsPremium finds no match and the add-on filter keeps
            // nothing: every verifier prints premium False and empty brackets.
            var accountFeatures = new List<string>();
            var verifiers = new PurchaseVerifier[]
            {
                new OfficePurchaseVerifier(), new DocumentsPurchaseVerifier(), new SheetsPurchaseVerifier(),
                new SlidesPurchaseVerifier(), new MicrosoftStoreOfficePurchaseVerifier(), new MicrosoftStoreSlidesPurchaseVerifier()
            };
            foreach (var verifier in verifiers)
            {
                // OneOffEdition and PdfConvertFeature take no account codes, so these two values
                // stay the same whatever the account owns.
                Console.WriteLine($"{verifier.GetType().Name}: premium {verifier.IsPremium(accountFeatures)}, " +
                    $"add-ons [{string.Join(", ", verifier.GetPurchasedAddOns(accountFeatures))}], " +
                    $"offers {verifier.OneOffEdition} and {verifier.PdfConvertFeature}");
            }
        }
    }
}
