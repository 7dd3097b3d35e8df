/*
 * Maps each EAD document type to the XSD schema registered for it. RegisterMapping hands this
 * table to the generic validator helper base.
 */
using Common.EAD.Enums;
using Logic.Utils;
using System.Collections.Generic;

namespace Logic.EAD.Utils
{
    /// <summary>
    /// XsdValidatorHelper
    /// </summary>
    public class XsdValidatorHelper : XsdValidatorHelper<DocumentType, XsdSchema>
    {
        /// <summary>
        /// RegisterMapping
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<DocumentType, XsdSchema> RegisterMapping()
        {
            // A new dictionary is built on each call. All 28 entries pair a document type with the
            // schema of the same name, covering the PL, IE and CC messages plus the T2E and E2T
            // envelopes. The index initializer assigns through the indexer, so a repeated key
            // would overwrite the earlier entry instead of throwing. A document type left out here
            // has no schema mapping.
            return new Dictionary<DocumentType, XsdSchema>
            {
                [DocumentType.PL705] = XsdSchema.PL705,
                [DocumentType.PL809] = XsdSchema.PL809,
                [DocumentType.PL812] = XsdSchema.PL812,
                [DocumentType.PL814] = XsdSchema.PL814,
                [DocumentType.PL815] = XsdSchema.PL815,
                [DocumentType.PL817] = XsdSchema.PL817,
                [DocumentType.PL818] = XsdSchema.PL818,
                [DocumentType.IE810] = XsdSchema.IE810,
                [DocumentType.IE813] = XsdSchema.IE813,
                [DocumentType.PL825] = XsdSchema.PL825,
                [DocumentType.IE819] = XsdSchema.IE819,
                [DocumentType.IE837] = XsdSchema.IE837,
                [DocumentType.IE871] = XsdSchema.IE871,
                [DocumentType.PL704] = XsdSchema.PL704,
                [DocumentType.IE704] = XsdSchema.IE704,
                [DocumentType.CC704] = XsdSchema.CC704,
                [DocumentType.IE706] = XsdSchema.IE706,
                [DocumentType.IE801] = XsdSchema.IE801,
                [DocumentType.IE802] = XsdSchema.IE802,
                [DocumentType.PL803] = XsdSchema.PL803,
                [DocumentType.IE806] = XsdSchema.IE806,
                [DocumentType.IE807] = XsdSchema.IE807,
                [DocumentType.IE808] = XsdSchema.IE808,
                [DocumentType.IE818] = XsdSchema.IE818,
                [DocumentType.IE829] = XsdSchema.IE829,
                [DocumentType.IE839] = XsdSchema.IE839,
                [DocumentType.T2E] = XsdSchema.T2E,
                [DocumentType.E2T] = XsdSchema.E2T,
            };
        }
    }
}
