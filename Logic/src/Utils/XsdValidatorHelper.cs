/*
 * Validates raw document bytes against the XSD that the derived class maps to the document type.
 * The schema is loaded from the derived class's assembly resources. Every schema error or warning
 * is collected with its line and position, rather than stopping at the first one. No errors gives
 * a success result; otherwise all the messages go into one failed result.
 */
using Logic.Interfaces;
using Logic.Results.ValidationResults;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;

namespace Logic.Utils
{
    /// <summary>
    /// Checks a document against the XSD its type is mapped to. The schemas are embedded in the
    /// assembly of the derived helper, each named after its schema member ("….IE813.xsd").
    /// </summary>
    public abstract class XsdValidatorHelper<TDocumentType, TXsdSchema> : ISyntacticValidator<TDocumentType>
        where TDocumentType : Enum
    {
        protected abstract Dictionary<TDocumentType, TXsdSchema> RegisterMapping();

        public SyntacticValidationResult Validate(byte[] content, TDocumentType documentType)
        {
            // An unmapped type gives a failed result, not an exception. RegisterMapping is called
            // again on every validation.
            if (!RegisterMapping().TryGetValue(documentType, out var schema))
                return new SyntacticValidationResult(new[] { string.Format("Brak schematu XSD dla typu dokumentu {0}.", documentType) });

            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            // Warnings also reach the handler, so a warning alone fails the result.
            settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            settings.Schemas.Add(LoadSchema(schema));
            var errors = new List<string>();
            settings.ValidationEventHandler += (sender, e) =>
                errors.Add(string.Format("Wiersz {0}, pozycja {1}: {2}", e.Exception.LineNumber, e.Exception.LinePosition, e.Message));

            try
            {
                using (var reader = XmlReader.Create(new MemoryStream(content ?? new byte[0]), settings))
                {
                    // Reading to the end is what drives validation. Schema problems go to the
                    // handler instead of stopping the read.
                    while (reader.Read()) { }
                }
            }
            catch (XmlException e)
            {
                // Malformed XML ends the read, so errors found before that point are kept
                // alongside this message.
                errors.Add(string.Format("Dokument nie jest poprawnym plikiem XML: {0}", e.Message));
            }

            return errors.Count == 0 ? new SyntacticValidationResult() : new SyntacticValidationResult(errors);
        }

        private XmlSchema LoadSchema(TXsdSchema schema)
        {
            var assembly = GetType().Assembly;
            var suffix = "." + schema + ".xsd";
            // Single throws when no resource, or more than one, ends with the suffix.
            var resourceName = assembly.GetManifestResourceNames().Single(n => n.EndsWith(suffix, StringComparison.Ordinal));
            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                return XmlSchema.Read(stream, null);
            }
        }
    }
}
