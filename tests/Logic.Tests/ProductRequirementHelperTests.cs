/*
 * Pins the rules in ProductRequirementHelper that decide, by product code, whether fields of an
 * excise product entry are required or optional. Each check combines a product code with a
 * density, a CN code or flag strings, and the cases show which input tips the result.
 */
using Logic.Utils;
using Xunit;

namespace Logic.Tests
{
    public class ProductRequirementHelperTests
    {
        [Fact]
        public void AdditionalQuantityFollowsProductDensityAndFuelRules()
        {
            Assert.True(ProductRequirementHelper.IsAdditionalQuantityRequired("T002", null, null, null, null));
            // For E470 only the fourth argument changes here: "0" requires the additional quantity
            // and "1" doesn't.
            Assert.True(ProductRequirementHelper.IsAdditionalQuantityRequired("E470", null, null, "0", "1"));
            Assert.False(ProductRequirementHelper.IsAdditionalQuantityRequired("E470", null, null, "1", "1"));
            // The density rule holds up to 890, and a missing density never matches.
            Assert.True(ProductRequirementHelper.IsAdditionalQuantityRequired("N200", 890m, null, null, null));
            Assert.True(ProductRequirementHelper.IsAdditionalQuantityRequired("N200", 850m, null, null, null));
            Assert.False(ProductRequirementHelper.IsAdditionalQuantityRequired("N200", 891m, null, null, null));
            Assert.False(ProductRequirementHelper.IsAdditionalQuantityRequired("N200", null, null, null, null));
            // E300 needs both a density such as 850 rather than 900 and a third argument of "-1",
            // and changing either one gives false.
            Assert.True(ProductRequirementHelper.IsAdditionalQuantityRequired("E300", 850m, "-1", null, null));
            Assert.False(ProductRequirementHelper.IsAdditionalQuantityRequired("E300", 900m, "-1", null, null));
            Assert.False(ProductRequirementHelper.IsAdditionalQuantityRequired("E300", 850m, "1", null, null));
            Assert.True(ProductRequirementHelper.IsAdditionalQuantityRequired("E490", null, null, null, "0"));
            // For E600 the third argument decides: "4" requires it and "1" doesn't.
            Assert.True(ProductRequirementHelper.IsAdditionalQuantityRequired("E600", null, "4", null, null));
            Assert.False(ProductRequirementHelper.IsAdditionalQuantityRequired("E600", null, "1", null, null));
            // A null product code gives false even with the density and flag that make E300 true.
            Assert.False(ProductRequirementHelper.IsAdditionalQuantityRequired(null, 850m, "-1", null, null));
            Assert.True(ProductRequirementHelper.IsAdditionalQuantityOptional("T002"));
            Assert.True(ProductRequirementHelper.IsQuantityOfDisposableDevicesOptional("T002"));
            Assert.False(ProductRequirementHelper.IsQuantityOfDisposableDevicesOptional("T200"));
        }

        [Fact]
        public void FuelFiscalMarkAndRetailPriceRules()
        {
            Assert.True(ProductRequirementHelper.IsFuelTypeRequired("E600"));
            Assert.False(ProductRequirementHelper.IsFuelTypeRequired("E200"));
            Assert.True(ProductRequirementHelper.IsFuelTypeOptional("E910"));
            // Product codes are matched case-sensitively, so lowercase e910 isn't optional.
            Assert.False(ProductRequirementHelper.IsFuelTypeOptional("e910"));
            Assert.True(ProductRequirementHelper.IsFiscalMarkUsedFlagRequired("T300"));
            Assert.False(ProductRequirementHelper.IsFiscalMarkUsedFlagRequired("T002"));
            // Max retail price depends on both inputs: T200 with "1" requires it, T200 with "0"
            // doesn't, and T300 doesn't even with "1".
            Assert.True(ProductRequirementHelper.IsMaxRetailPriceRequired("T200", "1"));
            Assert.False(ProductRequirementHelper.IsMaxRetailPriceRequired("T200", "0"));
            Assert.False(ProductRequirementHelper.IsMaxRetailPriceRequired("T300", "1"));
        }

        [Fact]
        public void BiofuelAndFuelOilFlagRules()
        {
            Assert.True(ProductRequirementHelper.IsBiofuelContentMeetsQualityRequirementsRequired("E430", "27101943", null));
            // For E440 the density decides: 850 gives true, but 890 and a missing density give
            // false, so 890 falls outside this limit even though the additional-quantity density
            // rule accepts it.
            Assert.True(ProductRequirementHelper.IsBiofuelContentMeetsQualityRequirementsRequired("E440", "27102011", 850m));
            Assert.False(ProductRequirementHelper.IsBiofuelContentMeetsQualityRequirementsRequired("E440", "27102011", 890m));
            Assert.False(ProductRequirementHelper.IsBiofuelContentMeetsQualityRequirementsRequired("E440", "27102011", null));
            // The CN code matters too: E430 is true with 27101943 and false with 27101951.
            Assert.False(ProductRequirementHelper.IsBiofuelContentMeetsQualityRequirementsRequired("E430", "27101951", null));

            Assert.True(ProductRequirementHelper.IsNotColouredRedAndMarkedFuelOilsRequired("E440", null));
            // For E490 the CN codes 27101951 and 27101956 qualify, while 27101957 and a code
            // ending in X don't.
            Assert.True(ProductRequirementHelper.IsNotColouredRedAndMarkedFuelOilsRequired("E490", "27101951"));
            Assert.True(ProductRequirementHelper.IsNotColouredRedAndMarkedFuelOilsRequired("E490", "27101956"));
            Assert.False(ProductRequirementHelper.IsNotColouredRedAndMarkedFuelOilsRequired("E490", "27101957"));
            Assert.False(ProductRequirementHelper.IsNotColouredRedAndMarkedFuelOilsRequired("E490", "2710195X"));
            // The blue-marking check accepts E470 without a CN code, but E490 needs one such as
            // 27101953.
            Assert.True(ProductRequirementHelper.IsNotColouredBlueAndMarkedFuelOilsRequired("E470", null));
            Assert.True(ProductRequirementHelper.IsNotColouredBlueAndMarkedFuelOilsRequired("E490", "27101953"));
            Assert.False(ProductRequirementHelper.IsNotColouredBlueAndMarkedFuelOilsRequired("E490", null));
        }
    }
}
