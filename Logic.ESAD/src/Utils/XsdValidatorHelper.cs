/*
 * Maps each supported ESAD document type to the XSD schema used to validate it, through the
 * mapping hook of the generic XSD validator helper. Only the document types listed in the returned
 * dictionary have a schema here. For several of them the schema number differs from the document
 * number.
 */
using System.Collections.Generic;
using Gallatro.Emcs.Common.Common.Enums;
using Logic.Utils;
using Common.ESAD.Enums;

namespace Logic.ESAD.Utils
{
    public class XsdValidatorHelper : Logic.Utils.XsdValidatorHelper<DocumentType, XsdSchema>
    {
        protected override Dictionary<DocumentType, XsdSchema> RegisterMapping()
        {
            // The first group pairs each type with the schema of the same number. In the second
            // group the numbers differ, for example IE818 uses EAD802 and IE8C4 uses EAD804.
            return new Dictionary<DocumentType, XsdSchema>()
            {
                {DocumentType.IE801, XsdSchema.EAD801},
                {DocumentType.IE803, XsdSchema.EAD803},
                {DocumentType.IE813, XsdSchema.EAD813},
                {DocumentType.IE837, XsdSchema.EAD837},
                {DocumentType.IE871, XsdSchema.EAD871},
                {DocumentType.PL815, XsdSchema.EAD815},
                {DocumentType.PL816, XsdSchema.EAD816},
                {DocumentType.PL817, XsdSchema.EAD817},
                {DocumentType.PL818, XsdSchema.EAD818},

                {DocumentType.IE818, XsdSchema.EAD802},
                {DocumentType.IE819, XsdSchema.EAD819},
                {DocumentType.IE829, XsdSchema.EAD806},
                {DocumentType.IE839, XsdSchema.EAD807},
                {DocumentType.IE865, XsdSchema.EAD810},
                {DocumentType.IE874, XsdSchema.EAD805},
                {DocumentType.IE8C4, XsdSchema.EAD804},
                {DocumentType.IE8C5, XsdSchema.EAD808},
                {DocumentType.IE917, XsdSchema.EAD811},
                {DocumentType.IE925, XsdSchema.EAD809},
                {DocumentType.IE938, XsdSchema.EAD938},
                {DocumentType.IE905, XsdSchema.EAD905},

            };
        }
    }
}
