/*
 * Decides, from an excise product code and a few other product attributes, whether certain product
 * fields are required or optional. Every check is a static predicate built from exact,
 * case-sensitive string comparisons against literals or the readonly code lists below. The only
 * shared state is those lists and the E490 CN-code range, which two predicates read, so the checks
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Logic.Utils
{
    public static class ProductRequirementHelper
    {
        public static readonly string[] AdditionalQuantityRequiredExciseProductCodes = new string[] { "E200", "E300", "E700", "E800", "E910", "E920" };
        public static readonly string[] BiofuelContentMeetsQualityRequirementsRequiredCnCodes = new string[] { "27101942", "27101943", "27101944", "27102011" };
        public static readonly string[] FiscalMarkUsedFlagRequiredExciseProductCodes = new string[] { "T003", "T004", "T005", "T200", "T300", "T400", "T500" };
        public static readonly string[] FuelTypeOptionalExciseProductCodes = new string[] { "E200", "E300", "E700", "E800", "E910", "E920" };
        public static readonly string[] FuelTypeRequiredExciseProductCodes = new string[] { "E600", "N300" };
        public static readonly string[] MaxRetailPriceRequiredExciseProductCodes = new string[] { "T200", "T400", "T500" };
        public static readonly IEnumerable<int> NotColouredRedAndMarkedFuelOilsRequiredE490CnCodeRange = EnumerableHelper.RangeBetween(27101951, 27101956);

        /// <summary>
        /// Code "T002" also returns true from IsAdditionalQuantityRequired, whatever the other
        /// inputs are.
        /// </summary>
        public static bool IsAdditionalQuantityOptional(string exciseProductCode) =>
            exciseProductCode == "T002";

        public static bool IsAdditionalQuantityRequired(
            string exciseProductCode,
            decimal? density,
            string fuelType,
            string notColouredBlueAndMarkedFuelOils,
            string notColouredRedAndMarkedFuelOils)
        {
            const int maximumDensity = 890;

            // Density is nullable, and a lifted comparison with null yields false. A missing
            // density therefore never satisfies the N200 case or the list case below. For example,
            // 890 gives true and 890.5 gives false.
            var isDensityLessThanOrEqualToMaximumDensity = density <= maximumDensity;
            var isFuelTypeNonCommercial = fuelType == "-1";

            // Labels are tried from top to bottom, and a label whose when-guard fails lets
            // matching go on to later labels. A null code matches none of the labels, since
            // "string _" does not match null, so it returns false.
            switch (exciseProductCode)
            {
                case "E470" when notColouredBlueAndMarkedFuelOils == "0" || notColouredRedAndMarkedFuelOils == "0":
                case "N200" when isDensityLessThanOrEqualToMaximumDensity:
                case "T002":
                case string _ when AdditionalQuantityRequiredExciseProductCodes.Contains(exciseProductCode) && isDensityLessThanOrEqualToMaximumDensity && isFuelTypeNonCommercial:
                case "E490" when notColouredRedAndMarkedFuelOils == "0":
                    return true;
                // Only fuel types "2" and "4" make E600 require the field, and every other E600
                // value falls through to false.
                case "E600" when fuelType == "2" || fuelType == "4":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// E440 needs the density to be strictly below 890, unlike the "&lt;= 890" test above. A
        /// null density makes the E440 branch false.
        /// </summary>
        public static bool IsBiofuelContentMeetsQualityRequirementsRequired(string exciseProductCode, string cnCode, decimal? density) =>
            (exciseProductCode == "E430" && BiofuelContentMeetsQualityRequirementsRequiredCnCodes.Contains(cnCode)) || (exciseProductCode == "E440" && density < 890 && BiofuelContentMeetsQualityRequirementsRequiredCnCodes.Contains(cnCode));

        public static bool IsFiscalMarkUsedFlagRequired(string exciseProductCode) =>
            FiscalMarkUsedFlagRequiredExciseProductCodes.Contains(exciseProductCode);

        public static bool IsFuelTypeOptional(string exciseProductCode) =>
            FuelTypeOptionalExciseProductCodes.Contains(exciseProductCode);

        public static bool IsFuelTypeRequired(string exciseProductCode) =>
            FuelTypeRequiredExciseProductCodes.Contains(exciseProductCode);

        /// <summary>
        /// For example, "T200" with flag "1" gives true. "T003" needs the fiscal-mark flag but
        /// never a maximum retail price.
        /// </summary>
        public static bool IsMaxRetailPriceRequired(string exciseProductCode, string fiscalMarkUsedFlag) =>
            MaxRetailPriceRequiredExciseProductCodes.Contains(exciseProductCode) && fiscalMarkUsedFlag == "1";

        /// <summary>
        /// E440 and E470 return true whatever the CN code is. For E490, a CN code that is not an
        /// integer or overflows int fails TryParse, which gives false.
        /// </summary>
        public static bool IsNotColouredBlueAndMarkedFuelOilsRequired(string exciseProductCode, string cnCode) =>
            exciseProductCode == "E440" || exciseProductCode == "E470" || (exciseProductCode == "E490" && int.TryParse(cnCode, out var numericCnCode) && NotColouredRedAndMarkedFuelOilsRequiredE490CnCodeRange.Contains(numericCnCode));

        /// <summary>
        /// Uses the same conditions and CN-code range as the blue check above, so both return the
        /// same answer for every input.
        /// </summary>
        public static bool IsNotColouredRedAndMarkedFuelOilsRequired(string exciseProductCode, string cnCode) =>
            exciseProductCode == "E440" || exciseProductCode == "E470" || (exciseProductCode == "E490" && int.TryParse(cnCode, out var numericCnCode) && NotColouredRedAndMarkedFuelOilsRequiredE490CnCodeRange.Contains(numericCnCode));

        public static bool IsQuantityOfDisposableDevicesOptional(string exciseProductCode) =>
            exciseProductCode == "T002";
    }
}
