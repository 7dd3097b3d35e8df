using Common;
using Common.EAD.Enums;
using Logic.Utils;
using Gallatro.Emcs.Common.Common.Enums;
using System.Text.RegularExpressions;

namespace Logic.EAD.Utils
{
    /// <summary>
    /// MessageAccessResolver
    /// </summary>
    public class MessageAccessResolver : BaseMessageAccessResolver
    {
        /// <summary>
        /// Checks document's authorization
        /// </summary>
        /// <param name="fileContent"></param>
        /// <param name="docType"></param>
        /// <returns></returns>
        public bool ResolveMessageAccess(byte[] fileContent, DocumentType docType)
        {
            // PL815 drafts are judged by their origin type code, and every other type by its ARC.
            if (docType == DocumentType.PL815) return ResolveOriginTypeCode(fileContent);

            return ResolveArc(fileContent);
        }

        /// <summary>
        /// Checks whether eAD is draft.
        /// </summary>
        /// <param name="fileContent"></param>
        /// <returns></returns>
        private bool ResolveOriginTypeCode(byte[] fileContent)
        {
            // This is an absolute path, so it only matches a document whose root element is PL815
            // and has this exact nesting.
            const string originTypeCodePath = "/PL815/Body/SubmittedDraftOfEADESAD/EadEsadDraft/OriginTypeCode";

            // A missing node or an unparseable value falls through to the catch block, which
            // grants access.
            try
            {
                var originTypeCodeValue = GetPathValue(GetXmlDoc(fileContent), originTypeCodePath);
                var originTypeCode = EnumHelper.ParseByXmlEnumAttribute<Logic.Models.OriginTypeCode>(originTypeCodeValue);

                // Access is refused only when the origin is duty paid (3).
                return originTypeCode != Logic.Models.OriginTypeCode.ORIGIN_DUTY_PAID;
            }
            catch
            {
                // if no value is present, means it's not a draft
                return true;
            }
        }

        /// <summary>
        /// Resolves the arc
        /// </summary>
        /// <param name="fileContent"></param>
        /// <returns></returns>
        private bool ResolveArc(byte[] fileContent)
        {
            var doc = GetXmlDoc(fileContent);
            // The value is looked up by element name, so namespaces and position in the document
            // do not matter.
            var arcCode = GetNodeValue(doc, "AdministrativeReferenceCode");

            // A missing or malformed ARC grants access. The regex is unanchored, so a longer
            // string that contains a match also passes.
            if (arcCode == null || !Regex.Match(arcCode, "([0-9]{2}[A-Z]{2}[A-Z0-9]{16}[0-9])").Success) return true;

            // The character second from the end is checked, case-insensitively. For example, in
            // "12PL000000000000000P1" it is "P", so access is refused.
            return arcCode[arcCode.Length - 2].ToString().ToLower() != "p";
        }
    }
}
