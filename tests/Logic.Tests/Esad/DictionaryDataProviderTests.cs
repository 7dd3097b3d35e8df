/*
 * Builds a DictionaryDataProvider from the sample PL733 dictionary and checks the lists it serves,
 * each a sequence of items with a Value and a DisplayMember. The expected arrays fix both the
 * content and the order, so adding, removing or reordering an entry breaks these tests. Bytes that
 * cannot be parsed as a dictionary must raise DictionaryFileIncorrect from the constructor.
 */
using System.Linq;
using System.Text;
using Common.ESAD.Enums;
using Logic.ESAD.Utils;
using Logic.Models;
using Xunit;

namespace Logic.Tests.Esad
{
    public class DictionaryDataProviderTests
    {
        /// <summary>
        /// The field is typed as the interface, so only members offered through
        /// IDictionaryDataProvider are exercised.
        /// </summary>
        private readonly Logic.ESAD.Interfaces.IDictionaryDataProvider provider = new DictionaryDataProvider(EsadData.Pl733);

        [Fact]
        public void EsadExciseProductsLeaveOutC100AndN400()
        {
            // Exactly these eleven codes are expected, in this order; C100 and N400 must not
            // appear.
            Assert.Equal(new[] { "E200", "E300", "E430", "E440", "E490", "E600", "T200", "T300", "W200", "B000", "S600" },
                provider.GetESADExciseProducts().Select(i => i.Value.ExciseProductCode));
        }

        [Fact]
        public void EnumListsKeepTheEsadCodes()
        {
            // Only the two certified-consignee destination codes are offered, and the origin list
            // holds only duty paid.
            Assert.Equal(new[] { DestinationTypeCode.CertifiedConsignee, DestinationTypeCode.TemporaryCertifiedConsignee },
                provider.GetDestinationTypeCodes().Select(i => i.Value));
            Assert.Equal(new[] { ChangedDestinationTypeCode.CertifiedConsignee, ChangedDestinationTypeCode.TemporaryCertifiedConsignee,
                                 ChangedDestinationTypeCode.ReturnToThePlaceOfDispatchOfTheConsignor },
                provider.GetChangedDestinationTypeCodes().Select(i => i.Value));
            Assert.Equal(new[] { OriginTypeCode.ORIGIN_DUTY_PAID }, provider.GetOriginTypeCodes().Select(i => i.Value));
        }

        [Fact]
        public void MessageTypesAreThoseTheEnvelopeCarries()
        {
            var types = provider.GetMessageTypeDictionary().ToList();

            // There are ten message types in this order, and PL815LTY is listed beside PL815 with
            // its own display text.
            Assert.Equal(new[] { DocumentType.IE813, DocumentType.IE819, DocumentType.IE837, DocumentType.IE871, DocumentType.PL705,
                                 DocumentType.PL815, DocumentType.PL815LTY, DocumentType.PL816, DocumentType.PL817, DocumentType.PL818 },
                types.Select(i => i.Value));
            Assert.Equal("PL815LTY - Projekt e-SAD", types.Single(i => i.Value == DocumentType.PL815LTY).DisplayMember);
        }

        [Fact]
        public void OwnCodeListsHoldTheCurrentEntries()
        {
            Assert.Equal(new[] { "0 - Inne", "1 - Nieznany odbiorca", "2 - Brak zamówienia towarów" },
                provider.GetAlertOrRejectionOfEadReasonCodes().Select(i => i.DisplayMember));
            Assert.Equal(new[] { "0", "1" }, provider.GetDelayExplanationTypeDictionary().Select(i => i.Value));
            // The Nullable lists begin with a -1 entry; for document types, the DisplayMember of
            // that entry is BRAK, an explicit empty choice.
            Assert.Equal(new[] { "-1", "1", "2" }, provider.GetDocumentTypeNullable().Select(i => i.Value));
            Assert.Equal("BRAK", provider.GetDocumentTypeNullable().First().DisplayMember);
            Assert.Equal(new[] { "CZ", "DE" }, provider.GetMsaOfSplittingCodeDictionary().Select(i => i.Value));
            Assert.Equal(new[] { "1 - Strefa A", "2 - Strefa B" }, provider.GetWineGrowingZoneDictionary().Select(i => i.DisplayMember));
            Assert.Equal(new[] { "0", "1", "2" }, provider.GetWineOperationDictionary().Select(i => i.Value));
            Assert.Equal(new[] { "-1", "1", "2", "3", "4" }, provider.GetTransportModesNullable().Select(i => i.Value));
        }

        [Fact]
        public void InvalidContentIsReportedAsAnIncorrectDictionaryFile()
        {
            // Content that is not well formed must surface as exactly DictionaryFileIncorrect,
            // with a message that starts by naming the file.
            var error = Assert.Throws<DictionaryFileIncorrect>(() => new DictionaryDataProvider(Encoding.UTF8.GetBytes("<PL733>")));

            Assert.StartsWith("Plik PL733.xml jest niepoprawny", error.Message);
        }
    }
}
