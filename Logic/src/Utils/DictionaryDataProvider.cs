using Common;
using Gallatro.Emcs.Common.Common.Enums;
using Logic.Interfaces;
using Logic.Models;
using Logic.Models.Interfaces;
using Logic.Models.PL733;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Logic.Utils
{
    /// <summary>
    /// The code lists of the PL733 dictionary and the enum labels, as items for selection controls.
    /// Each part derives its own provider from it and adds the lists it alone needs.
    /// </summary>
    public abstract class DictionaryDataProvider : IDictionaryDataProvider
    {
        #region Fields

        protected ISerializer _serializer;

        /// <summary>
        /// The code lists read from the PL733 content; null when the provider was built without it.
        /// </summary>
        protected IExternalListOfCodes _externalListOfCodes;

        #endregion Fields

        #region Constructors

        protected DictionaryDataProvider() { }

        protected DictionaryDataProvider(byte[] dictContent)
        {
            _serializer = GetSerializer();
            try
            {
                _externalListOfCodes = _serializer.GetFromBytes<PL733Type>(dictContent).Body.ExternalListOfCodes;
            }
            catch (Exception)
            {
                // The derived providers parse the same bytes again and report the failure as their
                // DictionaryFileIncorrect, so nothing is thrown here and the lists stay null.
            }
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Label of an item: the code, then its description.
        /// </summary>
        public string DisplayMemberFormat
        {
            get { return "{0} - {1}"; }
        }

        public IEnumerable<DictionaryItem<string>> GetCancellationReasonCodeDictionary()
        {
            return GetCodes(_externalListOfCodes.CancellationReason, i => i.CancellationReasonCode, i => i.LanguageSpecificData);
        }

        public IEnumerable<DictionaryItem<string>> GetCountryDictionary()
        {
            return GetCodes(_externalListOfCodes.Country, i => i.CountryCode, i => i.LanguageSpecificData);
        }

        public IEnumerable<DictionaryItem<string>> GetLanguageCodeDictionary()
        {
            return GetCodes(_externalListOfCodes.LanguageCode, i => i.LanguageCode, i => i.LanguageSpecificData);
        }

        public IEnumerable<DictionaryItem<string>> GetNationalAdministrationCodeDictionary()
        {
            return GetCodes(_externalListOfCodes.NationalAdministration, i => i.NationalAdministrationCode, i => i.LanguageSpecificData);
        }

        public IEnumerable<DictionaryItem<string>> GetTransportUnitCodes()
        {
            return GetCodes(_externalListOfCodes.TransportUnit, i => i.TransportUnitCode, i => i.LanguageSpecificData);
        }

        public IEnumerable<DictionaryItem<string>> GetTransportModes()
        {
            return GetCodes(_externalListOfCodes.TransportMode, i => i.TransportModeCode, i => i.LanguageSpecificData);
        }

        /// <summary>
        /// The transport modes after a first item "-1" - "BRAK", so an optional field can stay empty.
        /// </summary>
        public IEnumerable<DictionaryItem<string>> GetTransportModesNullable()
        {
            List<DictionaryItem<string>> dictionary = GetTransportModes().ToList();
            dictionary.Insert(0, new DictionaryItem<string>("-1", "BRAK"));
            return dictionary;
        }

        /// <summary>
        /// The whole entry is the value, so a caller can read its CountableFlag.
        /// </summary>
        public IEnumerable<DictionaryItem<IPackagingCodeType>> GetPackagingCodes()
        {
            return GetEntries(_externalListOfCodes.PackagingCode, i => i.KindOfPackages, i => i.LanguageSpecificData);
        }

        public IEnumerable<DictionaryItem<string>> GetCnCodes()
        {
            return GetCodes(_externalListOfCodes.CnCode, i => i.CnCode, i => i.LanguageSpecificData);
        }

        /// <summary>
        /// One item per CN code and excise product pair, since one CN code may belong to several
        /// products: the value is the CN code, the label names the product.
        /// </summary>
        public IEnumerable<DictionaryItem<string>> GetCorrespondenceCnCodeExciseProduct()
        {
            return _externalListOfCodes.CorrespondenceCnCodeExciseProduct
                .GetActualEntries(i => i.CnCode + "/" + i.ExciseProductCode)
                .Select(i => new DictionaryItem<string>(i.CnCode, string.Format(DisplayMemberFormat, i.CnCode, i.ExciseProductCode)));
        }

        public IEnumerable<DictionaryItem<string>> GetUnsatisfactoryReasonCodes()
        {
            return GetCodes(_externalListOfCodes.UnsatisfactoryReason, i => i.UnsatisfactoryReasonCode, i => i.LanguageSpecificData);
        }

        public IEnumerable<DictionaryItem<Flag>> GetFlagDictionary()
        {
            return GetEnumDictionary<Flag, EnumStringAttribute>();
        }

        public IEnumerable<DictionaryItem<GlobalConclusionOfReceipt>> GetGlobalConclusionOfReceiptDictionary()
        {
            return GetEnumDictionary<GlobalConclusionOfReceipt, EnumStringAttribute>();
        }

        /// <summary>
        /// The whole entry is the value, so a caller can filter by its ExciseProductCode and read its
        /// flags.
        /// </summary>
        public IEnumerable<DictionaryItem<IExciseProductType>> GetExciseProducts()
        {
            return GetEntries(_externalListOfCodes.ExciseProduct, i => i.ExciseProductCode, i => i.LanguageSpecificData);
        }

        /// <summary>
        /// One item per enum member; a member without the attribute is labelled with its name.
        /// </summary>
        public IEnumerable<DictionaryItem<EnumType>> GetEnumDictionary<EnumType, DescriptionAttributeType>() where DescriptionAttributeType : IStringAttribute
        {
            return Enum.GetValues(typeof(EnumType)).Cast<EnumType>()
                .Select(i => new DictionaryItem<EnumType>(i, GetLabel<DescriptionAttributeType>((Enum)(object)i)));
        }

        /// <summary>
        /// The value is the member's XmlEnum text, e.g. "1", as the string bindings of the models take it.
        /// </summary>
        public IEnumerable<DictionaryItem<string>> GetStringEnumDictionary<EnumType, DescriptionAttributeType>() where DescriptionAttributeType : IStringAttribute
        {
            return Enum.GetValues(typeof(EnumType)).Cast<Enum>()
                .Select(i => new DictionaryItem<string>(EnumHelper.GetXmlEnumAttribute(i), GetLabel<DescriptionAttributeType>(i)));
        }

        #endregion Public Methods

        #region Protected Methods

        protected abstract ISerializer GetSerializer();

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// The current entries of a list, each with its code as the value. First throws when an entry
        /// has no description.
        /// </summary>
        private IEnumerable<DictionaryItem<string>> GetCodes<T>(IEnumerable<T> entries, Func<T, string> code, Func<T, ILSDDescriptionType[]> descriptions) where T : IDictionaryEntryType
        {
            return GetEntries(entries, code, descriptions).Select(i => new DictionaryItem<string>(code(i.Value), i.DisplayMember));
        }

        private IEnumerable<DictionaryItem<T>> GetEntries<T>(IEnumerable<T> entries, Func<T, string> code, Func<T, ILSDDescriptionType[]> descriptions) where T : IDictionaryEntryType
        {
            return entries.GetActualEntries(code)
                .Select(i => new DictionaryItem<T>(i, string.Format(DisplayMemberFormat, code(i), descriptions(i).First().Value)));
        }

        private static string GetLabel<DescriptionAttributeType>(Enum member) where DescriptionAttributeType : IStringAttribute
        {
            FieldInfo field = member.GetType().GetField(member.ToString());
            IStringAttribute attribute = (IStringAttribute)field.GetCustomAttributes(typeof(DescriptionAttributeType), false).FirstOrDefault();
            return attribute != null ? attribute.Value : member.ToString();
        }

        #endregion Private Methods
    }
}
