/*
 * Adds e-AD lookup methods to the base provider interface it extends. Each method returns a
 * sequence of DictionaryItem entries. Most lists carry string codes. The others are typed by the
 * enums ChangedDestinationTypeCode, DestinationTypeCode, OriginTypeCode and DocumentType, and the
 * excise product list by IExciseProductType, so callers get typed values without parsing. The base
 * is written with its full namespace because it has the same simple name as this interface.
 */
using Common;
using Common.EAD.Enums;
using Logic.Models;
using Logic.Models.Interfaces;
using System.Collections.Generic;

namespace Logic.EAD.Interfaces
{
    /// <summary>
    /// The shared code lists and those only e-AD documents use.
    /// </summary>
    public interface IDictionaryDataProvider : Logic.Interfaces.IDictionaryDataProvider
    {
        IEnumerable<DictionaryItem<string>> GetAlertOrRejectionOfEadReasonCodes();

        IEnumerable<DictionaryItem<ChangedDestinationTypeCode>> GetChangedDestinationTypeCodes();

        IEnumerable<DictionaryItem<string>> GetDelayExplanationTypeDictionary();

        IEnumerable<DictionaryItem<string>> GetDocumentType();

        IEnumerable<DictionaryItem<string>> GetDocumentTypeNullable();

        IEnumerable<DictionaryItem<DestinationTypeCode>> GetDestinationTypeCodes();

        IEnumerable<DictionaryItem<IExciseProductType>> GetEADExciseProducts();

        IEnumerable<DictionaryItem<DocumentType>> GetMessageTypeDictionary();

        IEnumerable<DictionaryItem<string>> GetMsaOfSplittingCodeDictionary();

        IEnumerable<DictionaryItem<OriginTypeCode>> GetOriginTypeCodes();

        IEnumerable<DictionaryItem<string>> GetTransportModesNullable();

        IEnumerable<DictionaryItem<string>> GetWineGrowingZoneDictionary();

        IEnumerable<DictionaryItem<string>> GetWineOperationDictionary();
    }
}
