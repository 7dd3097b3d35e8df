/*
 * Declares the source of code lists and enum-based lists. Each method returns DictionaryItem
 * entries for one list, typed by what an item carries: a string code for most lists, and a richer
 * type for packaging codes, excise products, Flag and GlobalConclusionOfReceipt.
 * DisplayMemberFormat is exposed alongside them.
 */
using Common;
using Logic.Models;
using Logic.Models.Interfaces;
using Gallatro.Emcs.Common.Common.Enums;
using System.Collections.Generic;

namespace Logic.Interfaces
{
    public interface IDictionaryDataProvider
    {
        string DisplayMemberFormat { get; }

        IEnumerable<DictionaryItem<string>> GetCancellationReasonCodeDictionary();

        IEnumerable<DictionaryItem<string>> GetCountryDictionary();

        IEnumerable<DictionaryItem<string>> GetLanguageCodeDictionary();

        IEnumerable<DictionaryItem<string>> GetNationalAdministrationCodeDictionary();

        IEnumerable<DictionaryItem<string>> GetTransportUnitCodes();

        IEnumerable<DictionaryItem<string>> GetTransportModes();

        IEnumerable<DictionaryItem<IPackagingCodeType>> GetPackagingCodes();

        IEnumerable<DictionaryItem<string>> GetCnCodes();

        IEnumerable<DictionaryItem<string>> GetCorrespondenceCnCodeExciseProduct();

        IEnumerable<DictionaryItem<string>> GetUnsatisfactoryReasonCodes();

        IEnumerable<DictionaryItem<Flag>> GetFlagDictionary();

        IEnumerable<DictionaryItem<GlobalConclusionOfReceipt>> GetGlobalConclusionOfReceiptDictionary();
        
        IEnumerable<DictionaryItem<IExciseProductType>> GetExciseProducts();
        /// <summary>
        /// EnumType names the enum being listed, and DescriptionAttributeType, bound to
        /// IStringAttribute, names the attribute type. This method types items by the enum value,
        /// while the string variant below types them by a string.
        /// </summary>
        IEnumerable<DictionaryItem<EnumType>> GetEnumDictionary<EnumType, DescriptionAttributeType>() where DescriptionAttributeType : IStringAttribute;
        IEnumerable<DictionaryItem<string>> GetStringEnumDictionary<EnumType, DescriptionAttributeType>() where DescriptionAttributeType : IStringAttribute;
    }
}
