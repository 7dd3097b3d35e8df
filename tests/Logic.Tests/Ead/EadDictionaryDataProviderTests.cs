/*
 * Checks the pick lists DictionaryDataProvider builds from the PL733 test dictionary. Each item
 * pairs a Value with a DisplayMember of the form "code - description". Entries that are
 * invalidated or not yet active are left out, and the EAD-specific lists apply their own filters.
 * Unreadable PL733 content makes the constructor throw DictionaryFileIncorrect.
 */
using System.Linq;
using System.Text;
using Common.EAD.Enums;
using Logic.EAD.Utils;
using Logic.Models;
using Xunit;

namespace Logic.Tests.Ead
{
    public class EadDictionaryDataProviderTests
    {
        /// <summary>
        /// The provider is built from the dictionary bytes, and the last test shows that the
        /// content is already checked in the constructor.
        /// </summary>
        private readonly DictionaryDataProvider provider = new DictionaryDataProvider(EadTestData.Pl733);

        [Fact]
        public void ListsAlertOrRejectionReasonsFromPl733()
        {
            var reasons = provider.GetAlertOrRejectionOfEadReasonCodes().ToList();

            Assert.Equal(new[] { "0", "1", "2" }, reasons.Select(i => i.Value));
            Assert.Equal("1 - Nieznany odbiorca", reasons[1].DisplayMember);
        }

        [Fact]
        public void Pl733ListsHoldTheCurrentEntries()
        {
            // Delay explanation 3 is invalidated (operation I) since 2023.
            Assert.Equal(new[] { "0", "1" }, provider.GetDelayExplanationTypeDictionary().Select(i => i.Value));
            Assert.Equal(new[] { "CZ - Czechy", "DE - Niemcy" }, provider.GetMsaOfSplittingCodeDictionary().Select(i => i.DisplayMember));
            Assert.Equal(new[] { "1", "2" }, provider.GetWineGrowingZoneDictionary().Select(i => i.Value));
            Assert.Equal("2 - Zakwaszanie", provider.GetWineOperationDictionary().Last().DisplayMember);

            var documentTypes = provider.GetDocumentTypeNullable().ToList();
            // The nullable form puts a "-1" placeholder, shown as BRAK, before the codes. The
            // plain form checked below is the same list without it.
            Assert.Equal(new[] { "-1", "1", "2" }, documentTypes.Select(i => i.Value));
            Assert.Equal("BRAK", documentTypes[0].DisplayMember);
            Assert.Equal("1 - Faktura", documentTypes[1].DisplayMember);
            Assert.Equal(documentTypes.Skip(1).Select(i => i.Value), provider.GetDocumentType().Select(i => i.Value));

            // The base lists: the newest activated version of a code, nothing activated later.
            var transportModes = ((Logic.EAD.Interfaces.IDictionaryDataProvider)provider).GetTransportModesNullable().ToList();
            // Index 3 holds code "3" because the placeholder takes index 0.
            Assert.Equal(new[] { "-1", "1", "2", "3", "4" }, transportModes.Select(i => i.Value));
            Assert.Equal("3 - Transport drogowy", transportModes[3].DisplayMember);
            Assert.Equal("LT - Litwa", provider.GetCountryDictionary().Single(i => i.Value == "LT").DisplayMember);
        }

        [Fact]
        public void EadListsApplyTheirFilters()
        {
            var products = provider.GetEADExciseProducts().Select(i => i.Value.ExciseProductCode).ToList();
            Assert.Contains("E300", products);
            Assert.DoesNotContain("E470", products);
            // The EAD product list drops E470 as well as C100, N400 and S600, while the general
            // product list keeps C100.
            Assert.Empty(products.Intersect(new[] { "C100", "N400", "S600" }));
            Assert.Contains(provider.GetExciseProducts(), i => i.Value.ExciseProductCode == "C100");

            Assert.Equal(new[] { OriginTypeCode.ORIGIN_TAX_WAREHOUSE, OriginTypeCode.ORIGIN_IMPORT }, provider.GetOriginTypeCodes().Select(i => i.Value));
            // Destination type 7 is absent from both lists, and the changed-destination list also
            // leaves out 5 and 8.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 8 }, provider.GetDestinationTypeCodes().Select(i => (int)i.Value));
            Assert.Equal(new[] { 1, 2, 3, 4, 6 }, provider.GetChangedDestinationTypeCodes().Select(i => (int)i.Value));
            Assert.Equal("Skład podatkowy", provider.GetDestinationTypeCodes().First().DisplayMember);

            // Message types: the 13 the trader envelope carries, none of the print-only ones.
            var messageTypes = provider.GetMessageTypeDictionary().ToList();
            Assert.Equal(13, messageTypes.Count);
            Assert.DoesNotContain(messageTypes, i => i.Value == DocumentType.PLMIPS || i.Value == DocumentType.IE801);
            // Message type entries show the type name and its description joined by " - ".
            Assert.Contains(messageTypes, i => i.DisplayMember == "IE810 - Anulowanie e-AD");
        }

        [Fact]
        public void InvalidPl733ContentThrowsDictionaryFileIncorrect()
        {
            // Assert.Throws requires exactly DictionaryFileIncorrect, so a raw XML parsing
            // exception escaping the constructor would fail the test.
            var error = Assert.Throws<DictionaryFileIncorrect>(() => new DictionaryDataProvider(Encoding.UTF8.GetBytes("<PL733>")));

            Assert.StartsWith("Plik PL733.xml jest niepoprawny", error.Message);
        }
    }
}
