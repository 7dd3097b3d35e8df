using EMCS.BusinessValidator.Types;
using EMCS.Dictionary;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Logic.BusinessValidation
{
    /// <summary>
    /// Checks the codes a message carries against the PL733 dictionary on the message's date (the
    /// header's DateOfPreparation, else today). Elements are matched by local name, wherever they
    /// stand in the message.
    /// </summary>
    public class BusinessValidator<TDocumentType>
    {
        private const string UnknownCodeMessage = "Kod \"{1}\" w polu {0} nie występuje w słowniku na dzień {2:yyyy-MM-dd}.";
        private const string CnCodeMismatchMessage = "Kod CN \"{0}\" nie odpowiada wyrobowi akcyzowemu \"{1}\".";
        private const string NotXmlMessage = "Treść dokumentu nie jest poprawnym dokumentem XML: {0}";

        private const string ExciseProductCodeTag = "ExciseProductCode";
        private const string CnCodeTag = "CnCode";
        private const string DateOfPreparationTag = "DateOfPreparation";

        /// <summary>
        /// The code tags of DictionaryProvider's table that a message holds as elements, each with
        /// its one code list. Left out: MemberStateCode (two lists, neither the plain member
        /// states), ExciseProductCodeType and UnitOfMeasureCode (keys of the dictionary's own
        /// tables, not message codes), LanguageCode (messages carry languages as attributes),
        /// NationalAdministrationCode and NationalAdministrationDegreePlatoCode (no message
        /// element). ExciseProductCode and CnCode are read from two lists each, see Validate. The
        /// delay explanation (PL733 tag DelayExplanationCode) is carried as ExplanationCode (IE837).
        /// </summary>
        private static readonly Dictionary<string, DictionaryName> _codeTagDictionaries = new Dictionary<string, DictionaryName> {
            { "TransportModeCode", DictionaryName.TransportMode },
            { "TransportUnitCode", DictionaryName.TransportUnit },
            { "KindOfPackages", DictionaryName.PackagingCode },
            { "CountryCode", DictionaryName.Country },
            { "CancellationReasonCode", DictionaryName.CancellationReason },
            { "UnsatisfactoryReasonCode", DictionaryName.UnsatisfactoryReason },
            { "AlertOrRejectionOfMovementReasonCode", DictionaryName.AlertOrRejectionOfEadEsadReason },
            { "ExplanationCode", DictionaryName.DelayExplanation },
            { "WineOperationCode", DictionaryName.WineOperation },
            { "WineGrowingZoneCode", DictionaryName.WineGrowingZone },
        };

        private readonly IEmcsDictionary _dictionary;

        public BusinessValidator(IEmcsDictionary dictionary)
        {
            _dictionary = dictionary;
        }

        /// <summary>
        /// One error per breach; content that is not XML gives one error. The document type does
        /// not change the rules.
        /// </summary>
        public IEnumerable<SemanticError> Validate(byte[] content, TDocumentType documentType)
        {
            var errors = new List<SemanticError>();
            XDocument document;
            try
            {
                using (var stream = new MemoryStream(content ?? new byte[0]))
                {
                    document = XDocument.Load(stream);
                }
            }
            catch (XmlException e)
            {
                errors.Add(new SemanticError(null, null, string.Format(NotXmlMessage, e.Message)));
                return errors;
            }

            var date = GetDocumentDate(document);

            foreach (var element in document.Descendants().Where(e => !e.HasElements))
            {
                string name = element.Name.LocalName;
                string code = element.Value.Trim();

                if (_codeTagDictionaries.TryGetValue(name, out var dictionaryName))
                {
                    if (_dictionary.GetDictionaryValue(dictionaryName, code, date) == null)
                        errors.Add(UnknownCode(name, code, date));
                }
                else if (name == ExciseProductCodeTag)
                {
                    if (_dictionary.GetDictionaryValue(DictionaryName.ExciseProduct, DictionaryName.PolishExciseProduct, code, date) == null)
                        errors.Add(UnknownCode(name, code, date));
                }
                else if (name == CnCodeTag)
                {
                    var cnValue = _dictionary.GetDictionaryValue(DictionaryName.CorrespondenceCnCodeExciseProduct, DictionaryName.PolishCorrespondenceCnCodeExciseProduct, code, date);
                    if (cnValue == null)
                    {
                        errors.Add(UnknownCode(name, code, date));
                        continue;
                    }

                    // The excise product beside the CN code must be one the CN code corresponds to.
                    var productElement = element.Parent?.Elements().FirstOrDefault(e => e.Name.LocalName == ExciseProductCodeTag);
                    if (productElement != null && !GetExciseProducts(cnValue).Contains(productElement.Value.Trim()))
                        errors.Add(new SemanticError(name, code, string.Format(CnCodeMismatchMessage, code, productElement.Value.Trim())));
                }
            }

            return errors;
        }

        private static SemanticError UnknownCode(string elementName, string code, DateTime date)
        {
            return new SemanticError(elementName, code, string.Format(CultureInfo.InvariantCulture, UnknownCodeMessage, elementName, code, date));
        }

        /// <summary>
        /// The header's DateOfPreparation (xs:date); today when it is missing or unreadable.
        /// </summary>
        private static DateTime GetDocumentDate(XDocument document)
        {
            var dateElement = document.Descendants().FirstOrDefault(e => e.Name.LocalName == DateOfPreparationTag);
            if (dateElement != null)
            {
                try
                {
                    return XmlConvert.ToDateTime(dateElement.Value.Trim(), XmlDateTimeSerializationMode.Unspecified).Date;
                }
                catch (FormatException)
                {
                }
            }
            return DateTime.Today;
        }

        /// <summary>
        /// The lookup holds one product as a string, or several as a list of strings.
        /// </summary>
        private static IEnumerable<string> GetExciseProducts(DictionaryValue cnValue)
        {
            if (!cnValue.Items.TryGetValue(DictionaryValueType.ExciseProductCode, out var products))
                return Enumerable.Empty<string>();
            if (products is List<object> list)
                return list.Select(p => p as string);
            return new[] { products as string };
        }
    }
}
