/*
 * Serves as the common base for ESAD document managers. It saves a document model as enveloped XML
 * and renders message content to a PDF file. It also runs business validation against codes taken
 * from the PL733 dictionary. Each derived manager passes its document type to the constructor and
 * supplies its own model parsing. The save and validate operations return result objects, and the
 * save operations catch exceptions so no error escapes to the caller. Serialization uses the ESAD
 * serializer returned by GetSerializer.
 */
using Common.ESAD.Enums;
using Logic.BusinessValidation;
using Logic.ESAD.Models;
using Logic.ESAD.Utils;
using Logic.Interfaces;
using Logic.Models;
using Logic.ProcessManagers;
using Logic.Results;
using Logic.Results.ValidationResults;
using Logic.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using EMCS.BusinessValidator.Types;
using Gallatro.Emcs.Common.Common;
using Gallatro.Emcs.Common.FOPTransforms;

namespace Logic.ESAD.ProcessManagers
{
    public abstract class DocumentProcessManager : BaseProcessManager<DocumentType, HeaderType>,
        IDocumentProcessManager<DocumentType, HeaderType>
    {
        /// <summary>
        /// Only the constructor that receives dictionary content assigns this field.
        /// </summary>
        private readonly BusinessValidator<DocumentType> _businessValidator;

        public DocumentProcessManager(DocumentType messageType)
            : base(messageType)
        {
            _dictionaryDataProvider = new Logic.ESAD.Utils.DictionaryDataProvider();
        }

        /// <summary>
        /// The dictionary bytes are used twice: once for the dictionary data provider and once for
        /// the code lists that the business validator checks against.
        /// </summary>
        public DocumentProcessManager(DocumentType messageType, byte[] pl733DictContent)
            : base(messageType)
        {
            _dictionaryDataProvider = new Logic.ESAD.Utils.DictionaryDataProvider(pl733DictContent);
            // The PL733 namespace is resolved here so the dictionary provider can locate the Body
            // and ExternalListOfCodes elements inside the dictionary XML.
            XNamespace documentNamespace = MessageNamespaceHelper.GetCurrentNamespaceByType(Gallatro.Emcs.Common.Common.MessageType.PL733).Namespace;

            _businessValidator = new BusinessValidator<DocumentType>(new DictionaryProvider(pl733DictContent, documentNamespace, "Body", "ExternalListOfCodes"));
        }

        /// <summary>
        /// Success returns a result built with no arguments. Any serialization or file-write
        /// exception returns a result that carries the exception message.
        /// </summary>
        public DocumentSavingResult SaveDocumentContent(IBaseDocumentType<HeaderType> baseDocument, string xmlFileName)
        {
            try
            {
                // The model is wrapped in its envelope type before it is serialized, so the file
                // holds the enveloped message and not just the bare document.
                var fileContent = _serializer.GenerateBytes(baseDocument.GetType(), baseDocument.GetEnvelopeType(),
                                                            baseDocument.WrapInEnvelope());
                // WriteAllBytes creates the file, or overwrites it if it already exists.
                File.WriteAllBytes(xmlFileName, fileContent);
            }
            catch (Exception ex)
            {
                return new DocumentSavingResult(ex.Message);
            }

            return new DocumentSavingResult();
        }

        /// <summary>
        /// The XSL template is chosen from this manager's message type, not from the content. The
        /// emergency flag only affects the journal template.
        /// </summary>
        public PdfSavingResult SavePdfDocument(byte[] messageContent, string pdfFileName, bool IsEmergencyModeEnabled)
        {
            try
            {
                var pdfGenerator = new PdfGenerator<DocumentType>();
                var documentXslEnum = DocumentTypeHelper.GetDocumentXslEnum(MessageType);

                // Example: a type that maps to PrintEsadJournal with the emergency flag set is
                // printed with PrintEsadJournalInEmergencyMode. Every other combination keeps the
                // mapped template.
                if (documentXslEnum == DocumentXslEnum.PrintEsadJournal && IsEmergencyModeEnabled)
                {
                    documentXslEnum = DocumentXslEnum.PrintEsadJournalInEmergencyMode;
                }

                using var resultDocument = pdfGenerator.GeneratePdf(messageContent, documentXslEnum);

                using (var file = new FileStream(pdfFileName, FileMode.Create, FileAccess.Write))
                {
                    // The stream is rewound so that CopyTo writes the whole PDF, wherever the
                    // generator left the position. FileMode.Create replaces any existing file.
                    resultDocument.Seek(0, SeekOrigin.Begin);
                    resultDocument.CopyTo(file);
                    resultDocument.Close();
                }
            }
            catch (Exception ex)
            {
                return new PdfSavingResult(ex);
            }

            return new PdfSavingResult();
        }

        public PdfSavingResult SavePdfDocument(IBaseDocumentType<HeaderType> baseDocument, string pdfFileName, bool IsEmergencyModeEnabled )
        {
            try
            {
                // This overload serializes the bare model, without an envelope as
                // SaveDocumentContent uses. It then delegates to the byte overload, which handles
                // its own exceptions. This catch covers serialization errors.
                var messageContent = _serializer.GenerateBytes(baseDocument.GetType(), baseDocument);
                return this.SavePdfDocument(messageContent, pdfFileName, IsEmergencyModeEnabled);
            }
            catch (Exception ex)
            {
                return new PdfSavingResult(ex);
            }
        }
        #region Business Validation

        /// <summary>
        /// An empty error sequence produces the result built with no arguments. Any semantic error
        /// produces a result that carries the full list.
        /// </summary>
        public BusinessValidationResult Validate(byte[] messageContent, DocumentType documentType)
        {
            IEnumerable<SemanticError> currentErrors = _businessValidator.Validate(messageContent, documentType);

            if (currentErrors.Count() != 0)
            {
                return new BusinessValidationResult(currentErrors);
            }

            return new BusinessValidationResult();

        }
        #endregion

        #region Abstract Methods Definition
        protected override Logic.Interfaces.ISerializer GetSerializer()
        {
            return new Logic.ESAD.Utils.Serializer();
        }
        #endregion

        /// <summary>
        /// Explicit interface implementation that exposes the base class's initial-data loading
        /// through IDocumentProcessManager.
        /// </summary>
        BaseDocumentInitResult<HeaderType> IDocumentProcessManager<DocumentType, HeaderType>.GetInitialData(byte[] content)
        {
            return base.GetInitialData(content);
        }
    }
}
