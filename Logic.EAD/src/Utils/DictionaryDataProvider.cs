using Common;
using Common.EAD.Enums;
using Logic.EAD.Interfaces;
using Logic.EAD.Models.Interfaces;
using Logic.Models.PL733;
using Logic.Interfaces;
using Logic.Models;
using Logic.Models.Interfaces;
using Logic.Utils;
using Gallatro.Emcs.Common.Common.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Logic.EAD.Utils
{
    /// <summary>
    /// Provides dictionaries for EAD and SAD Messages
    /// </summary>
    public class DictionaryDataProvider : Logic.Utils.DictionaryDataProvider, Logic.EAD.Interfaces.IDictionaryDataProvider
    {
        #region Fields

        /// <summary>
        /// PL733 dictionary model.
        /// </summary>
        private readonly PL733Type _pl733Dictionary;

        /// <summary>
        /// "restrictedExciseCodes" from <see cref="Logic.EAD.Interfaces.IDictionaryDataProvider.GetEADExciseProducts"/>.
        /// </summary>
        private readonly string[] restrictedExciseCodes = new string[]
        {
            "C100",
            "N400",
            "S600"
        };

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DictionaryDataProvider"/> class.
        /// </summary>
        public DictionaryDataProvider() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DictionaryDataProvider"/> class.
        /// </summary>
        /// <param name="dictContent">The dictionary content.</param>
        public DictionaryDataProvider(byte[] dictContent) : base(dictContent)
        {
            // The base constructor has already run with the same bytes, so its serializer is set
            // before this parse.
            try
            {
                // The whole file is parsed again into the PL733 model because the typed lists
                // below come from it and not from the base provider.
                _pl733Dictionary = _serializer.GetFromBytes<PL733Type>(dictContent);
            }
            catch (Exception e)
            {
                // Any parse failure becomes DictionaryFileIncorrect, so callers see one exception
                // type with the inner message appended after a line break.
                throw new DictionaryFileIncorrect("Plik PL733.xml jest niepoprawny, podczas ładowania wystąpił błąd:" + Environment.NewLine + e.Message);
            }

            // This is set only after a successful parse, so the shared code list always matches
            // _pl733Dictionary.
            _externalListOfCodes = _pl733Dictionary.Body.ExternalListOfCodes;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Gets the EAD type dictionary.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DictionaryItem<DocumentType>> GetMessageTypeDictionary()
        {
            // Print-only document types are left out, so the list offers only types that can be
            // created. The label takes the form "PL815 - description".
            return Enum.GetValues(typeof(DocumentType)).Cast<DocumentType>()
                .Where(i => !DocumentTypeHelper.IsPrintOnly(i))
                .Select(i => new DictionaryItem<DocumentType>
                {
                    Value = i,
                    DisplayMember = string.Format("{0} - {1}", i.ToString(), i.GetDescription())
                });
        }

        /// <summary>
        /// Gets the alert of rejection of ead reason codes dictionary.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DictionaryItem<string>> GetAlertOrRejectionOfEadReasonCodes()
        {
            // Only actual entries, keyed by reason code, are listed. Each label uses the first
            // language block, so an entry with none throws when enumerated.
            return _pl733Dictionary.Body.ExternalListOfCodes.AlertOrRejectionOfEadEsadReason
                .GetActualEntries(i => i.AlertOrRejectionOfMovementReasonCode)
                .Select(i => new DictionaryItem<string>
                {
                    Value = i.AlertOrRejectionOfMovementReasonCode,
                    DisplayMember = string.Format("{0} - {1}",
                        i.AlertOrRejectionOfMovementReasonCode,
                        i.LanguageSpecificData.First().Value)
                });
        }

        /// <summary>
        /// Gets the changed destination type codes dictionary
        /// according to EAD doc 3.3,
        /// filtering rows above 8.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DictionaryItem<ChangedDestinationTypeCode>> GetChangedDestinationTypeCodes()
        {
            // Keeps the codes below CertifiedConsignee (9), those of the EAD list.
            return GetEnumDictionary<ChangedDestinationTypeCode, Description>().Where(i => i.Value < ChangedDestinationTypeCode.CertifiedConsignee);
        }

        /// <summary>
        /// Gets the delay explanation type dictionary.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DictionaryItem<string>> GetDelayExplanationTypeDictionary()
        {
            // This follows the same pattern as the other PL733 lists: actual entries only,
            // labelled "code - first language text".
            return _pl733Dictionary.Body.ExternalListOfCodes.DelayExplanation
                .GetActualEntries(i => i.DelayExplanationCode)
                .Select(i => new DictionaryItem<string>
                {
                    Value = i.DelayExplanationCode,
                    DisplayMember = string.Format("{0} - {1}",
                        i.DelayExplanationCode,
                        i.LanguageSpecificData.First().Value)
                });
        }

        /// <summary>
        /// Gets the destination type codes dictionary
        /// according to EAD doc 3.3,
        /// filtering rows above 8.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DictionaryItem<DestinationTypeCode>> GetDestinationTypeCodes()
        {
            // The same cut-off as for changed destination codes applies here: values of 9 and
            // above are dropped.
            return GetEnumDictionary<DestinationTypeCode, Description>().Where(i => i.Value < DestinationTypeCode.CertifiedConsignee);
        }

        /// <summary>
        /// Gets the document type dictionary.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DictionaryItem<string>> GetDocumentType()
        {
            // First() throws when an entry has no language-specific data, and this happens lazily
            // during enumeration.
            return _pl733Dictionary.Body.ExternalListOfCodes.TypeOfDocument
                .GetActualEntries(i => i.DocumentType)
                .Select(i => new DictionaryItem<string>
                {
                    Value = i.DocumentType,
                    DisplayMember = string.Format("{0} - {1}", i.DocumentType, i.LanguageSpecificData.First().Value)
                });
        }

        /// <summary>
        /// Gets the document type dictionary. Value 'BRAK' on first place 
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DictionaryItem<string>> GetDocumentTypeNullable()
        {
            // The list is materialized so the placeholder can be put ahead of the dictionary
            // entries.
            List<DictionaryItem<string>> dictionary = GetDocumentType().ToList();
            // "-1" is the value that stands for "none chosen", and it stays in front so it is the
            // default choice.
            dictionary.Insert(0, new DictionaryItem<string>("-1", "BRAK"));
            return dictionary;
        }

        /// <summary>
        /// Gets the exise products dictionary.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DictionaryItem<IExciseProductType>> GetEADExciseProducts()
        {
            // The codes in restrictedExciseCodes are removed from the base excise product list;
            // every other product passes through unchanged.
            return base.GetExciseProducts().Where(i => !restrictedExciseCodes.Contains(i.Value.ExciseProductCode));
        }

        /// <summary>
        /// Gets the MSA Splitting code dictionary.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DictionaryItem<string>> GetMsaOfSplittingCodeDictionary()
        {
            // The list holds member states that allow splitting, keyed by member state code and
            // limited to actual entries.
            return _pl733Dictionary.Body.ExternalListOfCodes.MemberStateAllowingSplittingOnItsTerritory
                .GetActualEntries(i => i.MemberStateCode)
                .Select(i => new DictionaryItem<string>
                {
                    Value = i.MemberStateCode,
                    DisplayMember = string.Format("{0} - {1}", i.MemberStateCode, i.LanguageSpecificData.First().Value)
                });
        }

        /// <summary>
        /// Gets the origin type codes dictionary.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DictionaryItem<OriginTypeCode>> GetOriginTypeCodes()
        {
            // Only origin type values below ORIGIN_DUTY_PAID (3) are offered, so the duty-paid
            // origin cannot be chosen.
            return GetEnumDictionary<OriginTypeCode, Description>().Where(i => i.Value < OriginTypeCode.ORIGIN_DUTY_PAID);
        }

        /// <summary>
        /// Gets the wine growing zone dictionary.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DictionaryItem<string>> GetWineGrowingZoneDictionary()
        {
            return _pl733Dictionary.Body.ExternalListOfCodes.WineGrowingZone
                .GetActualEntries(i => i.WineGrowingZoneCode)
                .Select(i => new DictionaryItem<string>
                {
                    Value = i.WineGrowingZoneCode,
                    DisplayMember = string.Format("{0} - {1}", i.WineGrowingZoneCode, i.LanguageSpecificData.First().Value)
                });
        }

        /// <summary>
        /// Gets the wine operation dictionary.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DictionaryItem<string>> GetWineOperationDictionary()
        {
            return _pl733Dictionary.Body.ExternalListOfCodes.WineOperation
                .GetActualEntries(i => i.WineOperationCode)
                .Select(i => new DictionaryItem<string>
                {
                    Value = i.WineOperationCode,
                    DisplayMember = string.Format("{0} - {1}", i.WineOperationCode, i.LanguageSpecificData.First().Value)
                });
        }

        /// <summary>
        /// Gets the transport modes dictionary with an empty entry.
        /// </summary>
        /// <returns></returns>
        IEnumerable<DictionaryItem<string>> Logic.EAD.Interfaces.IDictionaryDataProvider.GetTransportModesNullable()
        {
            // This explicit interface member only exposes the base implementation under the EAD
            // interface.
            return base.GetTransportModesNullable();
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Gets the serializer.
        /// </summary>
        /// <returns></returns>
        protected override ISerializer GetSerializer()
        {
            // The EAD serializer is used so the EAD namespace mappings are applied when the
            // dictionary is read.
            return new Serializer();
        }

        #endregion Protected Methods
    }

    /// <summary>
    /// The class is marked Serializable so the exception can cross serialization boundaries, but it
    /// adds no serialization constructor.
    /// </summary>
    [Serializable]
    public class DictionaryFileIncorrect : Exception
    {
        public DictionaryFileIncorrect() { }

        /// <summary>
        /// The message already holds the inner error text, because the constructor in this file
        /// passes no inner exception.
        /// </summary>
        public DictionaryFileIncorrect(string message) : base(message) { }
    }
}
