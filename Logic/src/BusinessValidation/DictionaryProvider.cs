/*
 * Looks up entries in an XML code-list document and returns their fields as a DictionaryValue. The
 * constructor parses the document once and keeps its list-of-codes element. A lookup maps the
 * dictionary name to an entry tag and a key tag. FindDictionaryNodes then keeps the matching
 * entries that are active at the given date and picks the latest version or versions. The Convert
 * methods read the key and a fixed set of value fields from each chosen entry, and InsertValue
 * collects repeated fields into lists.
 */
using EMCS.Dictionary;
using Logic.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Logic.BusinessValidation
{
    public class DictionaryProvider : IEmcsDictionary
    {
        /// <summary>
        /// The bytes are decoded as UTF-8 before parsing, and malformed XML makes Parse throw. A
        /// missing body or list-of-codes element makes Element return null, so the chained call
        /// throws. Only the list element is kept, and every lookup searches its direct children.
        /// </summary>
        public DictionaryProvider(byte[] dictionary, XNamespace documentNamespace, string bodyElement, string listOfCodesElement)
        {
            XDocument xDoc = XDocument.Parse(Encoding.UTF8.GetString(dictionary));

            _externalListOfCodes = xDoc.Root.Element(documentNamespace + bodyElement).Element(documentNamespace + listOfCodesElement);
        }

        /// <summary>
        /// Returns null when no active entry matches; a dictionary name missing from the tag map
        /// throws KeyNotFoundException.
        /// </summary>
        public DictionaryValue GetDictionaryValue(DictionaryName dictionary, string dictionaryValue, DateTime date)
        {
            var codeTag = _dictionaryCodeXmlTag[dictionary];
            var nodes = FindDictionaryNodes(dictionary, codeTag, dictionaryValue, date);
            return ConvertXmlNodesToDictionaryValue(nodes, codeTag);
        }

        /// <summary>
        /// Merges lookups from two dictionaries for the same code. If the first has no match, the
        /// second result is returned as is. Keys present in both become one flat list, with the
        /// first dictionary's values first.
        /// </summary>
        public DictionaryValue GetDictionaryValue(DictionaryName dictionary1, DictionaryName dictionary2, string dictionaryValue, DateTime date)
        {
            // result1 is changed in place and returned. When both dictionaries match, even the
            // Code entry is merged, so a lookup of code X in both yields Code = [X, X].
            var result1 = GetDictionaryValue(dictionary1, dictionaryValue, date);
            var result2 = GetDictionaryValue(dictionary2, dictionaryValue, date);

            if (result1 == null)
                return result2;
            if (result2 != null)
                foreach (var item in result2.Items)
                    foreach (var value in item.Value as List<object> ?? new List<object> { item.Value })
                        InsertValue(result1, item.Key, value);

            return result1;
        }

        #region Private members

        /// <summary>
        /// Value fields read from every chosen entry, keyed by element local name. ProductPurpose
        /// is read from the CnCodePattern element, and these same names serve as grouping keys in
        /// FindDictionaryNodes.
        /// </summary>
        private static readonly Dictionary<DictionaryValueType, string> _dictionaryValueTypeXmlTags = new Dictionary<DictionaryValueType, string> {
            { DictionaryValueType.AlcoholicStrengthApplicabilityFlag, "AlcoholicStrengthApplicabilityFlag" },
            { DictionaryValueType.CountableFlag, "CountableFlag" },
            { DictionaryValueType.DegreePlatoApplicabilityFlag, "DegreePlatoApplicabilityFlag" },
            { DictionaryValueType.DensityApplicabilityFlag, "DensityApplicabilityFlag" },
            { DictionaryValueType.ExciseProductsCategoryCode, "ExciseProductsCategoryCode" },
            { DictionaryValueType.ExciseProductCode, "ExciseProductCode" },
            { DictionaryValueType.MaximumJourneyTime, "MaximumJourneyTime" },
            { DictionaryValueType.MemberStateCode, "MemberStateCode" },
            { DictionaryValueType.UnitOfMeasureCode, "UnitOfMeasureCode" },
            { DictionaryValueType.ProductPurpose, "CnCodePattern" }
        };

        /// <summary>
        /// Local name of the entry elements that make up each dictionary under the list-of-codes
        /// element.
        /// </summary>
        private static readonly Dictionary<DictionaryName, string> _dictionaryXmlTag = new Dictionary<DictionaryName, string> {
            { DictionaryName.LanguageCode, "LanguageCode" },
            { DictionaryName.NationalAdministration, "NationalAdministration" },
            { DictionaryName.TransportMode, "TransportMode" },
            { DictionaryName.TransportUnit, "TransportUnit" },
            { DictionaryName.ExciseProduct, "ExciseProduct" },
            { DictionaryName.CorrespondenceCnCodeExciseProduct, "CorrespondenceCnCodeExciseProduct" },
            { DictionaryName.PolishExciseProduct, "PolishExciseProduct" },
            { DictionaryName.PolishCorrespondenceCnCodeExciseProduct, "PolishCorrespondenceCnCodeExciseProduct" },
            { DictionaryName.AdditionalUnitOfMeasure, "AdditionalUnitOfMeasure" },
            { DictionaryName.CancellationReason, "CancellationReason" },
            { DictionaryName.UnsatisfactoryReason, "UnsatisfactoryReason" },
            { DictionaryName.PackagingCode, "PackagingCode" },
            { DictionaryName.Country, "Country" },
            { DictionaryName.CountryToMemberState, "CountryToMemberState" },
            { DictionaryName.ProductPurposeMapping, "ProductPurposeMapping" },
            { DictionaryName.AlertOrRejectionOfEadEsadReason, "AlertOrRejectionOfEadEsadReason" },
            { DictionaryName.MaximumJourneyTimeParameters, "MaximumJourneyTimeParameters" },
            { DictionaryName.DelayExplanation, "DelayExplanation" },
            { DictionaryName.MemberStateAllowingSplittingOnItsTerritory, "MemberStateAllowingSplittingOnItsTerritory" },
            { DictionaryName.NationalAdministrationDegreePlato, "NationalAdministrationDegreePlato" },
            { DictionaryName.WineOperation, "WineOperation" },
            { DictionaryName.WineGrowingZone, "WineGrowingZone" },
        };

        /// <summary>
        /// Local name of the element holding each entry's lookup key. Several dictionaries share
        /// one; for example, MemberStateCode serves both CountryToMemberState and
        /// MemberStateAllowingSplittingOnItsTerritory.
        /// </summary>
        private static Dictionary<DictionaryName, string> _dictionaryCodeXmlTag = new Dictionary<DictionaryName, string> {
            { DictionaryName.LanguageCode, "LanguageCode" },
            { DictionaryName.NationalAdministration, "NationalAdministrationCode" },
            { DictionaryName.TransportMode, "TransportModeCode" },
            { DictionaryName.TransportUnit, "TransportUnitCode" },
            { DictionaryName.ExciseProduct, "ExciseProductCode" },
            { DictionaryName.CorrespondenceCnCodeExciseProduct, "CnCode" },
            { DictionaryName.PolishExciseProduct, "ExciseProductCode" },
            { DictionaryName.PolishCorrespondenceCnCodeExciseProduct, "CnCode" },
            { DictionaryName.AdditionalUnitOfMeasure, "UnitOfMeasureCode" },
            { DictionaryName.CancellationReason, "CancellationReasonCode" },
            { DictionaryName.UnsatisfactoryReason, "UnsatisfactoryReasonCode" },
            { DictionaryName.PackagingCode, "KindOfPackages" },
            { DictionaryName.Country, "CountryCode" },
            { DictionaryName.CountryToMemberState, "MemberStateCode" },
            { DictionaryName.ProductPurposeMapping, "ExciseProductCodeType" },
            { DictionaryName.AlertOrRejectionOfEadEsadReason, "AlertOrRejectionOfMovementReasonCode" },
            { DictionaryName.MaximumJourneyTimeParameters, "TransportModeCode" },
            { DictionaryName.DelayExplanation, "DelayExplanationCode" },
            { DictionaryName.MemberStateAllowingSplittingOnItsTerritory, "MemberStateCode" },
            { DictionaryName.NationalAdministrationDegreePlato, "NationalAdministrationDegreePlatoCode" },
            { DictionaryName.WineOperation, "WineOperationCode" },
            { DictionaryName.WineGrowingZone, "WineGrowingZoneCode" },
        };

        private readonly XElement _externalListOfCodes;

        private readonly string _activationDateFormat = "yyyy-MM-dd";

        public IEnumerable<XElement> FindDictionaryNodes(DictionaryName dictionary, string codeTag, string dictionaryValue, DateTime date)
        {
            string dictionaryTag = _dictionaryXmlTag[dictionary];

            string activationDateName = "ActivationDate";
            string operationName = "Operation";

            // Names are compared by local name only, so namespaces are ignored, and the key value
            // must match exactly. Activation dates parse to midnight, so an entry activated on the
            // calendar day of date counts as active even when date has a time of day. The ordering
            // runs oldest first and needs exactly one ActivationDate per entry: Single throws on
            // none or several.
            var nodes =
                _externalListOfCodes.Elements()
                    .Where(n => n.Name.LocalName == dictionaryTag) // pobranie węzła odpowiadającego słownikowi główemu
                    .Where(x => x.Descendants().Where(y => y.Name.LocalName == codeTag).Where(y => y.Value == dictionaryValue).Any())  // znalezienie węzła odpowiadającego wybranemu kodowi
                    .Where(x => x.Descendants().Where(y => y.Name.LocalName == activationDateName).Where(y => DateTime.ParseExact(y.Value, _activationDateFormat, CultureInfo.InvariantCulture) <= date).Any())  // znalezienie węzła, którego data waznosci jest mniejsza niż data wejściaw życie kodu
                    .OrderBy(x => x.Descendants().Where(y => y.Name.LocalName == activationDateName).Select(y => DateTime.ParseExact(y.Value, _activationDateFormat, CultureInfo.InvariantCulture)).Single());

            // nodes is a deferred query, so this check and each later enumeration rerun the
            // filtering and ordering.
            if (!nodes.Any())
                return null;

            IEnumerable<XElement> nodesToReturn;

            // For the CN code correspondence dictionaries, entries are grouped by
            // ExciseProductCode and the last, newest entry of each group is kept, since GroupBy
            // keeps source order within a group. For example, versions for E1, E1 and E2 leave the
            // newer E1 and the E2. Single throws if an entry lacks that element or has two.
            if (new DictionaryName[] { DictionaryName.CorrespondenceCnCodeExciseProduct, DictionaryName.PolishCorrespondenceCnCodeExciseProduct }.Contains(dictionary))
            {
                string valueTag = _dictionaryValueTypeXmlTags[DictionaryValueType.ExciseProductCode];
                nodesToReturn = nodes.GroupBy(x => x.Descendants().Where(y => y.Name.LocalName == valueTag).Select(y => y.Value).Single()).Select(x => x.Last());
            }
            else if (dictionary == DictionaryName.ProductPurposeMapping)
            {
                string valueTag = _dictionaryValueTypeXmlTags[DictionaryValueType.ProductPurpose];
                nodesToReturn = nodes.GroupBy(x => x.Descendants().Where(y => y.Name.LocalName == valueTag).Select(y => y.Value).Single()).Select(x => x.Last());
            }
            else
            {
                nodesToReturn = nodes.TakeLast(1);
            }

            // This runs after the version choice, so a latest version that fails the test makes
            // the code count as absent rather than falling back to an older version. An entry is
            // kept only if it has an Operation element whose value is not "I", so entries without
            // Operation are dropped too.
            nodesToReturn = nodesToReturn.Where(x => x.Descendants().Where(y => y.Name.LocalName == operationName).Where(y => y.Value != "I").Any());

            if (!nodesToReturn.Any())
            {
                return null;
            }

            return nodesToReturn;
        }

        public DictionaryValue ConvertXmlNodesToDictionaryValue(IEnumerable<XElement> elements, string codeTag)
        {
            if (elements == null || !elements.Any())
                return null;

            DictionaryValue result = new DictionaryValue();

            // A field found in one entry stays a scalar, and one found in several becomes a list
            // in entry order. For example, two correspondence entries for code X with E1 and E2
            // give Code = [X, X] and ExciseProductCode = [E1, E2].
            foreach (var element in elements)
            {
                var singleElementResult = ConvertXmlNodeToDictionaryValue(element, codeTag);

                if (singleElementResult != null)
                    foreach (var item in singleElementResult.Items)
                        InsertValue(result, item.Key, item.Value);
            }

            return result;
        }

        public DictionaryValue ConvertXmlNodeToDictionaryValue(XElement element, string codeTag)
        {
            if (element == null)
                return null;

            DictionaryValue result = new DictionaryValue();
            // Exactly one key element is required; Single throws when the entry has none or
            // several, as SingleOrDefault below does for a field that appears twice.
            result.Items[DictionaryValueType.Code] = element.Descendants().Where(x => x.Name.LocalName == codeTag).Single().Value;

            foreach (var dictionaryValueType in _dictionaryValueTypeXmlTags.ToList())
            {
                var valueElement = element.Descendants().Where(x => x.Name.LocalName == dictionaryValueType.Value).SingleOrDefault();

                if (valueElement != null)
                {
                    object value = valueElement.Value;

                    if (dictionaryValueType.Key == DictionaryValueType.AlcoholicStrengthApplicabilityFlag ||
                            dictionaryValueType.Key == DictionaryValueType.CountableFlag ||
                            dictionaryValueType.Key == DictionaryValueType.DegreePlatoApplicabilityFlag ||
                            dictionaryValueType.Key == DictionaryValueType.DensityApplicabilityFlag)
                    {
                        // Flag fields are stored as int; int.Parse throws FormatException on
                        // non-numeric text.
                        value = int.Parse((string)value);
                    }

                    if (dictionaryValueType.Key == DictionaryValueType.ProductPurpose)
                    {
                        // When a ProductPurposes element exists, the value becomes the pattern, a
                        // colon, and the text of all its descendants joined by commas: pattern P
                        // with purposes A and B gives "P:A,B". Without that element, the bare
                        // pattern is stored.
                        var purposeElement = element.Descendants().Where(x => x.Name.LocalName == "ProductPurposes").SingleOrDefault();
                        if (purposeElement != null)
                        {
                            var purposes = purposeElement.Descendants().Select(x => x.Value);
                            value = $"{valueElement.Value}:{string.Join(",", purposes)}";
                        }
                    }
                    result.Items[dictionaryValueType.Key] = value;
                }
            }
            return result;
        }

        /// <summary>
        /// An absent key stores the value as is, an existing list gets the value appended, and a
        /// scalar S becomes [S, value]. A list passed as value is stored as one element, not
        /// spread.
        /// </summary>
        private void InsertValue(DictionaryValue dv, DictionaryValueType key, object value)
        {
            if (dv.Items.ContainsKey(key))
            {
                if (dv.Items[key] is List<object>)
                {
                    ((List<object>)dv.Items[key]).Add(value);
                }
                else
                {
                    List<object> list = new List<object>();
                    list.Add(dv.Items[key]);
                    list.Add(value);

                    dv.Items.Remove(key);
                    dv.Items.Add(key, list);
                }
            }
            else
                dv.Items.Add(key, value);
        }

        #endregion Private members
    }
}
