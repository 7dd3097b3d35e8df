/*
 * Provides the mapping that the generic XsdValidatorHelper base uses to find the XSD schema for
 * each EAD document type.
 */
namespace Logic.EAD.Utils
{
    using System.Collections.Generic;

    using Logic.Utils;

    using DocumentType = Common.EAD.Enums.DocumentType;
    using XsdSchema = Common.EAD.Enums.XsdSchema;

    /// <summary>
    /// Closes the generic validator helper over the EAD DocumentType and XsdSchema enums.
    /// </summary>
    public class ADXsdValidatorHelper : XsdValidatorHelper<DocumentType, XsdSchema>
    {
        /// <summary>
        /// Returns a newly built dictionary on each call. Each entry pairs a document type with the
        /// schema member of the same name, e.g. DocumentType.IE815 with XsdSchema.IE815. Any
        /// document type not listed has no entry.
        /// </summary>
        protected override Dictionary<DocumentType, XsdSchema> RegisterMapping()
        {
            // The collection initializer calls Add for each pair, so a repeated DocumentType key
            // would throw ArgumentException when the dictionary is created.
            return new Dictionary<DocumentType, XsdSchema>()
                       {
                           { DocumentType.IE801, XsdSchema.IE801 },
                           { DocumentType.IE802, XsdSchema.IE802 },
                           { DocumentType.IE803, XsdSchema.IE803 },
                           { DocumentType.IE807, XsdSchema.IE807 },
                           { DocumentType.IE810, XsdSchema.IE810 },
                           { DocumentType.IE813, XsdSchema.IE813 },
                           { DocumentType.IE815, XsdSchema.IE815 },
                           { DocumentType.IE818, XsdSchema.IE818 },
                           { DocumentType.IE819, XsdSchema.IE819 },
                           { DocumentType.IE825, XsdSchema.IE825 },
                           { DocumentType.IE829, XsdSchema.IE829 },
                           { DocumentType.IE837, XsdSchema.IE837 },
                           { DocumentType.IE839, XsdSchema.IE839 },
                           { DocumentType.IE840, XsdSchema.IE840 },
                           { DocumentType.IE871, XsdSchema.IE871 },
                           { DocumentType.IE881, XsdSchema.IE881 },
                           { DocumentType.IE905, XsdSchema.IE905 },
                           { DocumentType.PL705, XsdSchema.PL705 },
                           { DocumentType.PL809, XsdSchema.PL809 },
                           { DocumentType.PL812, XsdSchema.PL812 },
                           { DocumentType.PL814, XsdSchema.PL814 },
                           { DocumentType.PL815, XsdSchema.PL815 },
                           { DocumentType.PL817, XsdSchema.PL817 },
                           { DocumentType.PL818, XsdSchema.PL818 },
                           { DocumentType.PL825, XsdSchema.PL825 }
                       };
        }
    }
}
