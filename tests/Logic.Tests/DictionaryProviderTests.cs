/*
 * Tests DictionaryProvider lookups against the sample PL733 file copied under data in the test
 * output. A lookup by dictionary, code and date gives the newest version active on that date, or
 * null. When several entries share the code, each item becomes a list with one element per entry.
 * The two-dictionary form joins both results or falls back to the second dictionary.
 */
using EMCS.Dictionary;
using Logic.BusinessValidation;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Logic.Tests
{
    /// <summary>
    /// Code lookup by date in example/data/PL733.xml.
    /// </summary>
    public class DictionaryProviderTests
    {
        private static readonly DictionaryProvider Provider = new DictionaryProvider(
            File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "data", "PL733.xml")),
            "http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/", "Body", "ExternalListOfCodes");

        /// <summary>
        /// A fixed date keeps the results independent of the day the tests run.
        /// </summary>
        private static readonly DateTime Today = new DateTime(2024, 6, 1);

        [Theory]
        [InlineData("E430", 2020, 0)] // the older version
        [InlineData("E430", 2024, 1)] // superseded by the 2023 version
        [InlineData("E470", 2020, 1)] // invalidated only in 2023
        public void GivesTheNewestVersionActiveOnTheDate(string code, int year, int densityFlag)
        {
            DictionaryValue value = Provider.GetDictionaryValue(DictionaryName.ExciseProduct, code, new DateTime(year, 6, 1));

            Assert.Equal(code, value.Items[DictionaryValueType.Code]);
            Assert.Equal("E", value.Items[DictionaryValueType.ExciseProductsCategoryCode]);
            // The flag is compared with an int through object equality, so the provider must store
            // it as a number, not as the element's text.
            Assert.Equal(densityFlag, value.Items[DictionaryValueType.DensityApplicabilityFlag]);
        }

        [Theory]
        [InlineData("E470", 2024)] // the newest version has Operation I
        [InlineData("E999", 2024)] // unknown code
        [InlineData("E430", 2010)] // no version active yet
        public void GivesNothingForAnInvalidatedUnknownOrNotYetActiveCode(string code, int year)
        {
            Assert.Null(Provider.GetDictionaryValue(DictionaryName.ExciseProduct, code, new DateTime(year, 6, 1)));
        }

        [Fact]
        public void CollectsTheExciseProductsOfOneCnCodeAsLists()
        {
            DictionaryValue value = Provider.GetDictionaryValue(DictionaryName.CorrespondenceCnCodeExciseProduct, "27101943", Today);

            // Two entries map CN code 27101943, so even the code item is a list, with the code
            // repeated once per entry.
            Assert.Equal(new List<object> { "27101943", "27101943" }, value.Items[DictionaryValueType.Code]);
            Assert.Equal(new List<object> { "E430", "E440" }, value.Items[DictionaryValueType.ExciseProductCode]);
        }

        [Fact]
        public void MergesTwoDictionariesOrGivesTheSecondWhenTheFirstHasNothing()
        {
            DictionaryValue merged = Provider.GetDictionaryValue(DictionaryName.ExciseProduct,
                DictionaryName.PolishExciseProduct, "C100", Today);
            DictionaryValue secondOnly = Provider.GetDictionaryValue(DictionaryName.PolishCorrespondenceCnCodeExciseProduct,
                DictionaryName.CorrespondenceCnCodeExciseProduct, "22030001", Today);
            // Each dictionary gives two products here, and the first dictionary's products come
            // before the second's, with the repeated E430 kept.
            DictionaryValue bothLists = Provider.GetDictionaryValue(DictionaryName.CorrespondenceCnCodeExciseProduct,
                DictionaryName.PolishCorrespondenceCnCodeExciseProduct, "27101943", Today);

            // Both dictionaries hold C100, so each item carries one value from each of them.
            Assert.Equal(new List<object> { "C100", "C100" }, merged.Items[DictionaryValueType.Code]);
            Assert.Equal(new List<object> { "C", "C" }, merged.Items[DictionaryValueType.ExciseProductsCategoryCode]);
            // The first dictionary has nothing for 22030001, so the result is the second
            // dictionary's value alone, with plain items rather than lists.
            Assert.Equal("B000", secondOnly.Items[DictionaryValueType.ExciseProductCode]);
            // Several products in each dictionary give one flat list.
            Assert.Equal(new List<object> { "E430", "E440", "E430", "C100" }, bothLists.Items[DictionaryValueType.ExciseProductCode]);
        }
    }
}
