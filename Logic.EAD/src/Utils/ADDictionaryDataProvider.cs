namespace Logic.EAD.Utils
{
    using Logic.EAD.Models.PL733;
    using Logic.Models;
    using Logic.Utils;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common.EAD.Enums;
    using Common;
    using Logic.EAD.Interfaces;
    using System.Xml.Serialization;
    using Logic.Interfaces;
    using Gallatro.Emcs.Common.Common.Enums;

    /// <summary>
    /// Class for AD dictionary data provider.
    /// </summary>
    public class ADDictionaryDataProvider : DictionaryDataProvider, IADDictionaryDataProvider
    {
        #region Fields
        /// <summary>
        /// The pl733 dictionary.
        /// </summary>
        private PL733Type _pl733Dictionary;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ADDictionaryDataProvider"/> class.
        /// </summary>
        public ADDictionaryDataProvider()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ADDictionaryDataProvider"/> class.
        /// </summary>
        /// <param name="dictContent">Dictionary content</param>
        /// <exception cref="DictionaryFileIncorrect">Invalid file</exception>
        public ADDictionaryDataProvider(byte[] dictContent)
            : base(dictContent)
        {
            // Any parse failure, whatever its kind, is turned into DictionaryFileIncorrect so
            // callers handle one exception type for a bad reference file.
            try
            {
                _pl733Dictionary = _serializer.GetFromBytes<PL733Type>(dictContent);
            }
            catch (Exception ex)
            {
                // The user-facing message is Polish and keeps the inner message text, but the
                // original exception is not attached as the inner exception.
                throw new DictionaryFileIncorrect("Plik PL733.xml jest niepoprawny, podczas ładowania wystąpił błąd:" + Environment.NewLine + ex.Message);
            }

            // Assigned only after a successful parse, so the base class never sees a half-read
            // list of codes.
            _externalListOfCodes = _pl733Dictionary.Body.ExternalListOfCodes;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Dictionary of message type
        /// </summary>
        /// <returns>Dictionary of message type</returns>
        public IEnumerable<DictionaryItem<Common.EAD.Enums.DocumentType>> GetMessageTypeDictionary()
        {
            // Values for which IsPrintOnly is true are dropped because such messages are never
            // sent, only received, so they must not be offered for sending.
            return Enum.GetValues(typeof(Common.EAD.Enums.DocumentType)).Cast<Common.EAD.Enums.DocumentType>()
              .Where(i => !i.IsPrintOnly()) //filtr wiadomości, które nie mają wysyłki (powrotnie mogą przychodzić)

              .Select(i => new DictionaryItem<Common.EAD.Enums.DocumentType>()
              {
                  Value = i,
                  DisplayMember = $"{i.ToString()} - {i.GetDescription()}"
              });
        }

        /// <summary>
        /// Dictionary of alert or rejection of ead reason codes
        /// </summary>
        /// <returns>Dictionary of alert or rejection of ead reason codes</returns>
        public IEnumerable<DictionaryItem<string>> GetAlertOrRejectionOfEadReasonCodes()
        {
            // Only current entries, per GetActualEntries keyed by the code, are listed; the label
            // uses the first language entry, and First throws if an entry has no language data.
            return _pl733Dictionary.Body.ExternalListOfCodes.AlertOrRejectionOfEadReason.GetActualEntries(i => i.AlertOrRejectionOfEadReasonCode)
                .Select(i => new DictionaryItem<string>()
                {
                    Value = i.AlertOrRejectionOfEadReasonCode,
                    DisplayMember = $"{i.AlertOrRejectionOfEadReasonCode} - {i.LanguageSpecificData.First().Value}"
                });
        }

        /// <summary>
        /// Dictionary of alert delay explanation reason types
        /// </summary>
        /// <returns>Dictionary of alert delay explanation reason types</returns>
        public IEnumerable<DictionaryItem<string>> GetDelayExplanationTypeDictionary()
        {
            // Same rule as the reason codes: current entries only, label from the first language
            // entry.
            return _pl733Dictionary.Body.ExternalListOfCodes.DelayExplanation.GetActualEntries(i => i.DelayExplanationCode)
                .Select(i => new DictionaryItem<string>()
                {
                    Value = i.DelayExplanationCode,
                    DisplayMember = $"{i.DelayExplanationCode} - {i.LanguageSpecificData.First().Value}"
                });
        }

        /// <summary>
        /// Dictionary of document types
        /// </summary>
        /// <returns>Dictionary of document types</returns>
        public IEnumerable<DictionaryItem<string>> GetDocumentType()
        {
            // Same pattern; Value is the raw document type code from the reference file, not the
            // DocumentType enum.
            return _pl733Dictionary.Body.ExternalListOfCodes.TypeOfDocument.GetActualEntries(i => i.DocumentType)
              .Select(i => new DictionaryItem<string>()
              {
                  Value = i.DocumentType,
                  DisplayMember = $"{i.DocumentType} - {i.LanguageSpecificData.First().Value}"
              });
        }

        /// <summary>
        /// Dictionary of document types
        /// </summary>
        /// <returns>Dictionary of document types</returns>
        public IEnumerable<DictionaryItem<string>> GetDocumentTypeNullable()
        {
            // ToList is needed so an extra item can be put in front of the lazy query result.
            List<DictionaryItem<string>> res = GetDocumentType().ToList();
            // "-1" with label BRAK goes first as the empty choice; consumers must treat "-1" as no
            // document type rather than send it.
            res.Insert(0, new DictionaryItem<string>("-1", "BRAK"));
            return res;
        }

        /// <summary>
        /// Dictionary of member states
        /// </summary>
        /// <returns>Dictionary of member states</returns>
        public IEnumerable<DictionaryItem<string>> GetMsaOfSplittingCodeDictionary()
        {
            // Lists member states that allow splitting, current entries only, labelled from the
            // first language entry.
            return _pl733Dictionary.Body.ExternalListOfCodes.MemberStateAllowingSplittingOnItsTerritory.GetActualEntries(i => i.MemberStateCode)
                .Select(i => new DictionaryItem<string>()
                {
                    Value = i.MemberStateCode,
                    DisplayMember = $"{i.MemberStateCode} - {i.LanguageSpecificData.First().Value}"
                });
        }

        /// <summary>
        /// Dictionary of wine growing zone
        /// </summary>
        /// <returns>Dictionary of wine growing zone</returns>
        public IEnumerable<DictionaryItem<string>> GetWineGrowingZoneDictionary()
        {
            // Wine growing zones, current entries only, labelled from the first language entry.
            return _pl733Dictionary.Body.ExternalListOfCodes.WineGrowingZone.GetActualEntries(i => i.WineGrowingZoneCode)
                .Select(i => new DictionaryItem<string>()
                {
                    Value = i.WineGrowingZoneCode,
                    DisplayMember = $"{i.WineGrowingZoneCode} - {i.LanguageSpecificData.First().Value}"
                });
        }

		/// <summary>
		/// Dictionary of wine operation
		/// </summary>
		/// <returns>Dictionary of wine operation</returns>
		public IEnumerable<DictionaryItem<string>> GetWineOperationDictionary()
		{
			// Wine operations, current entries only, labelled from the first language entry.
			return _pl733Dictionary.Body.ExternalListOfCodes.WineOperation.GetActualEntries(i => i.WineOperationCode)
				.Select(i => new DictionaryItem<string>()
				{
					Value = i.WineOperationCode,
					DisplayMember = $"{i.WineOperationCode} - {i.LanguageSpecificData.First().Value}"
				});
		}

        /// <summary>
        /// Get provider of serializer
        /// </summary>
        /// <returns>Provider of serializer</returns>
        protected override ISerializer GetSerializer()
        {
            // A fresh ADSerializer is returned each time; its namespace maps are static, so the
            // cost of building them is paid once.
            return new ADSerializer();
        }

        /// <summary>
        /// Only enum members whose integer value is below 4 are offered, so for example value 4 and
        /// above are left out of the receipt choice list.
        /// </summary>
        public IEnumerable<DictionaryItem<GlobalConclusionOfReceipt>> GetEMCSConclusionOfReceipt()
        {
            return base.GetEnumDictionary<GlobalConclusionOfReceipt, EnumStringAttribute>()
                .Where(a => (int)a.Value < 4);
        }

        /// <summary>
        /// Explicit interface implementation that passes the base method through the
        /// IADDictionaryDataProvider interface.
        /// </summary>
        IEnumerable<DictionaryItem<string>> IADDictionaryDataProvider.GetTransportModesNullable()
        {
            return base.GetTransportModesNullable();
        }

        #endregion

    }
}
