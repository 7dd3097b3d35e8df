/*
 * Decides from raw message XML whether a message may be opened. PL815 drafts are judged by their
 * origin type code. Every other document type is judged by the administrative reference code. Each
 * check grants access whenever it cannot reach a definite answer.
 */
using System;
using System.Text.RegularExpressions;
using Common.ESAD.Enums;
using Logic.Utils;
using Gallatro.Emcs.Common.Common.Enums;

namespace Logic.ESAD.Utils
{
    public class MessageAccessResolver : Logic.Utils.BaseMessageAccessResolver
    {
        public bool ResolveMessageAccess(byte[] fileContent, DocumentType docType)
        {
            if (docType == DocumentType.PL815)
                return ResolveOriginTypeCode(fileContent);

            return ResolveArc(fileContent);
        }

        /// <summary>
        /// Any exception while loading the XML, reading the path or parsing the enum returns true.
        /// </summary>
        private bool ResolveOriginTypeCode(byte[] fileContent)
        {
            try
            {
                var xmlDocument = GetXmlDoc(fileContent);
                var originTypeCode = GetPathValue(xmlDocument, "/PL815/Body/SubmittedDraftOfEADESAD/EadEsadDraft/OriginTypeCode");
                var enumOriginTypeCode = EnumHelper.ParseByXmlEnumAttribute<Logic.Models.OriginTypeCode>(originTypeCode);

                // Access is granted only when the draft's origin type is duty paid (3).
                return enumOriginTypeCode == Logic.Models.OriginTypeCode.ORIGIN_DUTY_PAID;
            }
            catch
            {
                return true;
            }
        }

        private bool ResolveArc(byte[] fileContent)
        {
            var xmlDocument = GetXmlDoc(fileContent);
            var administrativeReferenceCode = GetNodeValue(xmlDocument, "AdministrativeReferenceCode");

            // If there is no reference code, access is granted.
            if (string.IsNullOrEmpty(administrativeReferenceCode))
                return true;

            // The pattern is not anchored, so any 21-character run of two digits, two letters,
            // sixteen letters or digits and one digit anywhere in the value passes.
            if (!Regex.Match(administrativeReferenceCode, "([0-9]{2}[A-Z]{2}[A-Z0-9]{16}[0-9])").Success)
            {
                return true;
            }

            // The character read is taken from the whole value, not from the matched part.
            // Example: "23PLABCDEFGHIJKLMNOP5" has 'P' just before the final digit, so the result
            // is true.
            var countryNumberOfArc = administrativeReferenceCode[administrativeReferenceCode.Length - 2];
            return Char.ToLower(countryNumberOfArc) == 'p';
        }
    }
}
