/*
 * Turns PL733 dictionary content and enum values into display lists of value and label pairs for
 * ESAD forms. The constructor that takes bytes deserializes the PL733 dictionary once and keeps
 * it. Each code-list method then filters its list with GetActualEntries and labels each entry as
 * "code - first language text". Enum-based lists filter the generic enum dictionary by comparing
 * enum values. Excise products come from the base provider with two codes removed. A broken
 * dictionary file is reported through DictionaryFileIncorrect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.ESAD.Enums;
using Logic.Models.PL733;
using Logic.Utils;

namespace Logic.ESAD.Utils
{
    public class DictionaryDataProvider : Logic.Utils.DictionaryDataProvider, Logic.ESAD.Interfaces.IDictionaryDataProvider, Logic.Interfaces.IDictionaryDataProvider
    {

        /// <summary>
        /// These codes are removed from the excise products offered for ESAD documents.
        /// </summary>
        private readonly string[] restrictedExciseCodes = { "C100", "N400" };
        private readonly PL733Type _pl733Dictionary;

        /// <summary>
        /// This constructor loads no PL733 dictionary.
        /// </summary>
        public DictionaryDataProvider() { }

        /// <summary>
        /// The base constructor receives the same bytes first. The content is then deserialized
        /// again here into the ESAD-specific PL733 model.
        /// </summary>
        public DictionaryDataProvider(byte[] dictContent)
           : base(dictContent)
        {
            try
            {
                _pl733Dictionary = _serializer.GetFromBytes<PL733Type>(dictContent);
            }
            catch (Exception ex)
            {

                // Deserialization errors are rethrown as DictionaryFileIncorrect with a Polish
                // message that names PL733.xml and appends the original error on a new line.
                throw new DictionaryFileIncorrect(String.Format("Plik {0} jest niepoprawny, podczas ładowania wystąpił błąd:{1}{2}",
                                              "PL733.xml", Environment.NewLine, ex.Message));
            }
            // The base class's code-list field is pointed at the lists from this dictionary, so
            // inherited lookups read the same data.
            _externalListOfCodes = _pl733Dictionary.Body.ExternalListOfCodes;
        }

        /// <summary>
        /// Lists every document type except the print-only ones. Each entry is labelled as the enum
        /// name followed by its description attribute.
        /// </summary>
        public IEnumerable<DictionaryItem<DocumentType>> GetMessageTypeDictionary()
        {
            return Enum.GetValues(typeof(DocumentType)).Cast<DocumentType>()
                .Where(i => { return !Logic.Utils.DocumentTypeHelper.IsPrintOnly(i); })
                .Select(i =>
                new DictionaryItem<DocumentType>
                {
                    Value = i,
                    DisplayMember = string.Format("{0} - {1}", i.ToString(),Gallatro.Emcs.Common.Common.Enums.EnumHelper.GetDescription(i))
                });
        }

        /// <summary>
        /// Each entry is labelled with the first language-specific text. First throws if an entry
        /// has no texts, and the same applies to the other code-list methods below.
        /// </summary>
        public IEnumerable<DictionaryItem<string>> GetAlertOrRejectionOfEadReasonCodes()
        {
            return _pl733Dictionary.Body.ExternalListOfCodes.AlertOrRejectionOfEadEsadReason
                .GetActualEntries(i => { return i.AlertOrRejectionOfMovementReasonCode; })
                .Select(i => new DictionaryItem<string>()
                {
                    Value = i.AlertOrRejectionOfMovementReasonCode,
                    DisplayMember = string.Format("{0} - {1}", i.AlertOrRejectionOfMovementReasonCode,
                                                  i.LanguageSpecificData.First().Value)
                });

        }

        public IEnumerable<DictionaryItem<string>> GetDelayExplanationTypeDictionary()
        {
            return _pl733Dictionary.Body.ExternalListOfCodes.DelayExplanation
                .GetActualEntries(i => { return i.DelayExplanationCode; })
                .Select(i => new DictionaryItem<string>()
                {
                    Value = i.DelayExplanationCode,
                    DisplayMember = string.Format("{0} - {1}", i.DelayExplanationCode, i.LanguageSpecificData.First().Value)
                });
        }

        public IEnumerable<DictionaryItem<string>> GetDocumentType()
        {
            return _pl733Dictionary.Body.ExternalListOfCodes.TypeOfDocument
                .GetActualEntries(i => { return i.DocumentType; })
                .Select(i => new DictionaryItem<string>()
                {
                    Value = i.DocumentType,
                    DisplayMember = string.Format("{0} - {1}", i.DocumentType, i.LanguageSpecificData.First().Value)
                });
        }

        /// <summary>
        /// The result is materialized into a list so a "-1" / "BRAK" placeholder can be put at
        /// index 0, ahead of the real document types.
        /// </summary>
        public IEnumerable<DictionaryItem<string>> GetDocumentTypeNullable()
        {
            var documentTypeDictionary = GetDocumentType().ToList();
            documentTypeDictionary.Insert(0, new DictionaryItem<string>("-1", "BRAK"));
            return documentTypeDictionary;
        }

        public IEnumerable<DictionaryItem<Logic.Models.ChangedDestinationTypeCode>> GetChangedDestinationTypeCodes()
        {
            // Only members from CertifiedConsignee (9) on are offered.
            return this.GetEnumDictionary<Logic.Models.ChangedDestinationTypeCode,
            Gallatro.Emcs.Common.Common.Enums.Description>().Where(i => { return i.Value >= Logic.Models.ChangedDestinationTypeCode.CertifiedConsignee; });
        }
        /// <summary>
        /// Keeps the values from CertifiedConsignee onward in enum order, except
        /// ReturnToThePlaceOfDispatchOfTheConsignor.
        /// </summary>
        public IEnumerable<DictionaryItem<Logic.Models.DestinationTypeCode>> GetDestinationTypeCodes()
        {
            return this.GetEnumDictionary<Logic.Models.DestinationTypeCode,
                Gallatro.Emcs.Common.Common.Enums.Description>()
            .Where(i => { return (i.Value >= Logic.Models.DestinationTypeCode.CertifiedConsignee && i.Value != Logic.Models.DestinationTypeCode.ReturnToThePlaceOfDispatchOfTheConsignor); });
        }
        /// <summary>
        /// Example: products with codes C100 or N400 are dropped, and all other base excise
        /// products pass through unchanged.
        /// </summary>
        public IEnumerable<DictionaryItem<Logic.Models.Interfaces.IExciseProductType>> GetESADExciseProducts()
        {
            return base.GetExciseProducts()
                .Where(i => { return !this.restrictedExciseCodes.Contains(i.Value.ExciseProductCode); });
        }
        public IEnumerable<DictionaryItem<string>> GetMsaOfSplittingCodeDictionary()
        {
            return _pl733Dictionary.Body.ExternalListOfCodes.MemberStateAllowingSplittingOnItsTerritory
                .GetActualEntries(i => { return i.MemberStateCode; })
                .Select(i => new DictionaryItem<string>()
                {
                    Value = i.MemberStateCode,
                    DisplayMember = string.Format("{0} - {1}", i.MemberStateCode, i.LanguageSpecificData.First().Value)
                });
        }

        /// <summary>
        /// Keeps only the origin types ordered at or after ORIGIN_DUTY_PAID in the enum.
        /// </summary>
        public IEnumerable<DictionaryItem<Logic.Models.OriginTypeCode>> GetOriginTypeCodes()
        {
            return this.GetEnumDictionary<Logic.Models.OriginTypeCode,
                Gallatro.Emcs.Common.Common.Enums.Description>()
            .Where(i => { return (i.Value >= Logic.Models.OriginTypeCode.ORIGIN_DUTY_PAID); });
        }

        /// <summary>
        /// Explicit implementation of the ESAD interface that returns the base provider's nullable
        /// transport-mode list.
        /// </summary>
        IEnumerable<DictionaryItem<string>> Logic.ESAD.Interfaces.IDictionaryDataProvider.GetTransportModesNullable()
        {
            return base.GetTransportModesNullable();
        }

        public IEnumerable<DictionaryItem<string>> GetWineGrowingZoneDictionary()
        {
            return _pl733Dictionary.Body.ExternalListOfCodes.WineGrowingZone
                .GetActualEntries(i => { return i.WineGrowingZoneCode; })
                .Select(i => new DictionaryItem<string>()
                {
                    Value = i.WineGrowingZoneCode,
                    DisplayMember = string.Format("{0} - {1}", i.WineGrowingZoneCode, i.LanguageSpecificData.First().Value)
                });
        }

        /// <summary>
        /// funckja pobrania operacji dla posfermentacyjnych etapów produkcji
        /// </summary>
        /// <returns>Colekcja dostępnych wartości</returns>
        public IEnumerable<DictionaryItem<string>> GetWineOperationDictionary()
        {
            return _pl733Dictionary.Body.ExternalListOfCodes.WineOperation
                .GetActualEntries(i => { return i.WineOperationCode; })
                .Select(i => new DictionaryItem<string>()
                {
                    Value = i.WineOperationCode,
                    DisplayMember = string.Format("{0} - {1}", i.WineOperationCode, i.LanguageSpecificData.First().Value)
                });
        }

        /// <summary>
        /// Supplies the ESAD serializer, which registers the ESAD message namespaces.
        /// </summary>
        protected override Logic.Interfaces.ISerializer GetSerializer()
        {
            return new Serializer();
        }
    }

    /// <summary>
    /// Thrown by the constructor that takes bytes when the PL733 content cannot be deserialized.
    /// </summary>
    [Serializable]
    public class DictionaryFileIncorrect : Exception
    {
        public DictionaryFileIncorrect() { }
        public DictionaryFileIncorrect(string message) : base(message) { }

    }


}
