/*
 * Declares ESAD-specific lookup lists on top of the shared dictionary provider contract, so one
 * implementation serves both the base lists and these. Each method returns a sequence of
 * DictionaryItem values keyed either by a plain string code or by an enum such as
 * DestinationTypeCode or DocumentType.
 */
using Common;
using Common.ESAD.Enums;
using Logic.Models;
using Logic.Models.Interfaces;

using System.Collections.Generic;

namespace Logic.ESAD.Interfaces
{
	/// <summary>
	/// Inheriting the base interface means an implementer must also supply every member declared
	/// there.
	/// </summary>
	public interface IDictionaryDataProvider : Logic.Interfaces.IDictionaryDataProvider
	{
		IEnumerable<DictionaryItem<string>> GetAlertOrRejectionOfEadReasonCodes();

		IEnumerable<DictionaryItem<ChangedDestinationTypeCode>> GetChangedDestinationTypeCodes();

		IEnumerable<DictionaryItem<string>> GetDelayExplanationTypeDictionary();

		IEnumerable<DictionaryItem<string>> GetDocumentType();

		IEnumerable<DictionaryItem<string>> GetDocumentTypeNullable();

		IEnumerable<DictionaryItem<DestinationTypeCode>> GetDestinationTypeCodes();

		IEnumerable<DictionaryItem<IExciseProductType>> GetESADExciseProducts();

		IEnumerable<DictionaryItem<DocumentType>> GetMessageTypeDictionary();

		IEnumerable<DictionaryItem<string>> GetMsaOfSplittingCodeDictionary();

		IEnumerable<DictionaryItem<OriginTypeCode>> GetOriginTypeCodes();

		IEnumerable<DictionaryItem<string>> GetTransportModesNullable();

		IEnumerable<DictionaryItem<string>> GetWineGrowingZoneDictionary();

		IEnumerable<DictionaryItem<string>> GetWineOperationDictionary();
	}
}
