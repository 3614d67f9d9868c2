/*
 * Uses xUnit facts to check which codes each purchase verifier counts as premium, which add-on
 * codes it returns and in what order, and whether the account's codes agree with the suite
 * verifier. One fact changes a static template code and puts it back in a finally block, so that
 * later facts still see the first value.
 */
using Office.Monetization.Features;
using Office.Monetization.Purchases;
using Xunit;

namespace Office.Monetization.Tests
{
    public class PurchaseVerifierTests
    {
        [Fact]
        public void SuiteUnlocksForEditorCodeAndEditionsButNotPdfConversionAlone()
        {
            var verifier = new OfficePurchaseVerifier();

            // One editor's code is enough for the suite, because IsPremium is true as soon as any
            // given code matches.
            Assert.True(verifier.IsPremium(new[] { "OSP-W-SHEETS" }));
            Assert.True(verifier.IsPremium(new[] { OneOffPremiumFeatures.CurrentOneOffFeature }));
            Assert.True(verifier.IsPremium(new[] { OneOffPremiumFeatures.OneOff2019 }));
            // A false result means the PDF conversion code is neither a premium code nor an
            // earlier one-off, so on its own it does not unlock premium.
            Assert.False(verifier.IsPremium(new[] { verifier.PdfConvertFeature }));
            // An empty list gives false, because Any over no items is false.
            Assert.False(verifier.IsPremium(new string[0]));
        }

        [Fact]
        public void EachEditorUnlocksForItsOwnCodeOnly()
        {
            Assert.True(new DocumentsPurchaseVerifier().IsPremium(new[] { "OSP-W-DOCS" }));
            // An editor verifier turns down another editor's code, though the suite verifier above
            // accepts it.
            Assert.False(new DocumentsPurchaseVerifier().IsPremium(new[] { "OSP-W-SHEETS" }));
            Assert.True(new SheetsPurchaseVerifier().IsPremium(new[] { "OSP-W-SHEETS" }));
            Assert.False(new SheetsPurchaseVerifier().IsPremium(new[] { "OSP-W-SLIDES" }));
            Assert.True(new SlidesPurchaseVerifier().IsPremium(new[] { "OSP-W-SLIDES" }));
            Assert.False(new SlidesPurchaseVerifier().IsPremium(new[] { "OSP-W-DOCS" }));
        }

        [Fact]
        public void StoreVerifiersRefuseEarlierEditions()
        {
            // The suite and slides verifiers accept this earlier edition, but the store verifiers
            // expect to accept only the current edition code.
            var earlier = new[] { OneOffPremiumFeatures.OneOff2021 };
            var current = new[] { OneOffPremiumFeatures.CurrentOneOffFeature };

            Assert.True(new OfficePurchaseVerifier().IsPremium(earlier));
            Assert.True(new SlidesPurchaseVerifier().IsPremium(earlier));
            Assert.False(new MicrosoftStoreOfficePurchaseVerifier().IsPremium(earlier));
            Assert.False(new MicrosoftStoreSlidesPurchaseVerifier().IsPremium(earlier));
            Assert.True(new MicrosoftStoreOfficePurchaseVerifier().IsPremium(current));
            Assert.True(new MicrosoftStoreSlidesPurchaseVerifier().IsPremium(current));
        }

        [Fact]
        public void SlidesReturnsOnlyGivenTemplatesAndDocumentsNone()
        {
            // The input puts the school template first, but the result lists strategy first,
            // because GetPurchasedAddOns follows the verifier's own add-on order. The editor code
            // here is not an add-on, so it is dropped.
            var features = new[]
            {
                PowerPointAddOnFeatures.SchoolTemplateFeature, "OSP-W-SLIDES", PowerPointAddOnFeatures.StrategyTemplateFeature
            };

            Assert.Equal(
                new[] { PowerPointAddOnFeatures.StrategyTemplateFeature, PowerPointAddOnFeatures.SchoolTemplateFeature },
                new SlidesPurchaseVerifier().GetPurchasedAddOns(features));
            Assert.Empty(new DocumentsPurchaseVerifier().GetPurchasedAddOns(features));
        }

        [Fact]
        public void SlidesVerifierKeepsTheAddOnCodesItWasMadeWith()
        {
            // The value is saved so the finally block can restore it for the other facts.
            var original = PowerPointAddOnFeatures.ChemistryTemplateFeature;
            try
            {
                // The assertions below expect each verifier to keep the chemistry code it had when
                // it was built, and not to read the static field again on each call.
                var before = new SlidesPurchaseVerifier();
                PowerPointAddOnFeatures.ChemistryTemplateFeature = "OSP-W-BIOLOGY-TEMPL";
                var after = new SlidesPurchaseVerifier();
                var features = new[] { original, "OSP-W-BIOLOGY-TEMPL" };

                Assert.Equal(new[] { original }, before.GetPurchasedAddOns(features));
                Assert.Equal(new[] { "OSP-W-BIOLOGY-TEMPL" }, after.GetPurchasedAddOns(features));
            }
            finally
            {
                PowerPointAddOnFeatures.ChemistryTemplateFeature = original;
            }
        }

        [Fact]
        public void AccountCodesAgreeWithVerifiers()
        {
            var account = new OfficeRelevantFeatures();
            var verifier = new OfficePurchaseVerifier();

            // Each main code is expected to be listed on the account and, on its own, to unlock
            // the suite.
            Assert.All(account.MainFeatures, feature =>
            {
                Assert.Contains(feature, account.Features);
                Assert.True(verifier.IsPremium(new[] { feature }));
            });
            // The PDF conversion code must be one of the codes that redeeming a key cannot grant.
            Assert.Contains(verifier.PdfConvertFeature, account.FeaturesExcludedFromKeyRedemption);
        }
    }
}
