/*
 * Builds, saves, renders and validates excise documents. Each concrete subclass fixes the document
 * type and supplies a GetModel override. The two-argument constructor feeds the PL733 dictionary
 * bytes both to the dictionary data provider and to a BusinessValidator, and Validate depends on
 * that validator. Documents are serialized through the inherited _serializer. The XML can be
 * written to disk wrapped in its envelope, or turned into a PDF through an XSL chosen by message
 * type. Every save method catches its own exceptions and reports them in a result object instead
 * of throwing.
 */
using Common.EAD.Enums;
using EMCS.BusinessValidator.Types;
using Logic.EAD.Models;
using Logic.EAD.Utils;
using Logic.Interfaces;
using Logic.ProcessManagers;
using Logic.Results;
using Logic.Results.ValidationResults;
using Logic.Utils;
using Gallatro.Emcs.Common.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Logic.Models;
using Logic.BusinessValidation;

namespace Logic.EAD.ProcessManagers
{
    public abstract class DocumentProcessManager : BaseProcessManager<DocumentType, HeaderType>, IDocumentProcessManager<DocumentType, HeaderType>
    {
        /// <summary>
        /// Set only by the two-argument constructor; Validate calls it directly, so a manager built
        /// with the one-argument constructor has no validator here.
        /// </summary>
        private BusinessValidator<DocumentType> _businessValidator;

        /// <summary>
        /// Builds the dictionary data provider with no dictionary bytes and leaves
        /// _businessValidator unassigned.
        /// </summary>
        public DocumentProcessManager(DocumentType messageType) : base(messageType)
        {
            _dictionaryDataProvider = new Logic.EAD.Utils.DictionaryDataProvider();
        }

        /// <summary>
        /// The same PL733 dictionary bytes back both the dictionary data provider and the business
        /// validator, so both read one set of code lists.
        /// </summary>
        public DocumentProcessManager(DocumentType messageType, byte[] pl733DictContent) : base(messageType)
        {
            _dictionaryDataProvider = new Logic.EAD.Utils.DictionaryDataProvider(pl733DictContent);
            // The dictionary namespace is always taken from the PL733 message type, whatever
            // document type this manager handles.
            var documentNamespace = (XNamespace)MessageNamespaceHelper.GetCurrentNamespaceByType(Gallatro.Emcs.Common.Common.MessageType.PL733).Namespace;
            _businessValidator = new BusinessValidator<DocumentType>(new DictionaryProvider(pl733DictContent, documentNamespace, "Body", "ExternalListOfCodes"));
        }

        public DocumentSavingResult SaveDocumentContent(IBaseDocumentType<HeaderType> baseDocument, string xmlFileName)
        {
            try
            {
                // Serializes the envelope-wrapped document, passing the document's runtime type
                // and its envelope type. File.WriteAllBytes creates the file or overwrites an
                // existing one.
                var result = _serializer.GenerateBytes(baseDocument.GetType(), baseDocument.GetEnvelopeType(), baseDocument.WrapInEnvelope());
                File.WriteAllBytes(xmlFileName, result);
                return new DocumentSavingResult();
            }
            catch (Exception e)
            {
                // Any failure, while serializing or while writing, becomes a failed result that
                // carries only the exception message; nothing propagates to the caller.
                return new DocumentSavingResult(e.Message);
            }
        }

        public PdfSavingResult SavePdfDocument(byte[] messageContent, string pdfFileName, Boolean IsEmergencyModeEnabled)
        {
            try
            {
                var pdfGenerator = new PdfGenerator<DocumentType>();
                // Maps this manager's MessageType to the stylesheet the PDF generator applies.
                var documentXslEnum = DocumentTypeHelper.GetDocumentXslEnum(MessageType);
                // Only the PL733Lot layout has an emergency variant. Any other layout, or
                // emergency mode off, keeps the mapped stylesheet unchanged.
                if(documentXslEnum == Gallatro.Emcs.Common.FOPTransforms.DocumentXslEnum.PL733Lot && IsEmergencyModeEnabled)
                {
                    documentXslEnum = Gallatro.Emcs.Common.FOPTransforms.DocumentXslEnum.PL733LotWithNoCheckDigits;
                }
                using var pdfStream = pdfGenerator.GeneratePdf(messageContent, documentXslEnum);
                using (var fileStream = new FileStream(pdfFileName, FileMode.Create, FileAccess.Write))
                {
                    // Rewinds first, so the copy starts at byte 0 whatever position the generator
                    // left the stream at. FileMode.Create truncates an existing file.
                    pdfStream.Seek(0, SeekOrigin.Begin);
                    pdfStream.CopyTo(fileStream);
                    pdfStream.Close();
                }
                return new PdfSavingResult();
            }
            catch (Exception ex)
            {
                // Unlike SaveDocumentContent, the failed result keeps the whole exception rather
                // than just its message.
                return new PdfSavingResult(ex);
            }
        }

        public PdfSavingResult SavePdfDocument(IBaseDocumentType<HeaderType> baseDocument, string pdfFileName, Boolean IsEmergencyModeEnabled)
        {
            try
            {
                // Serializes the bare document without its envelope, unlike SaveDocumentContent,
                // and uses those bytes as the PDF source.
                var messageContent = _serializer.GenerateBytes(baseDocument.GetType(), baseDocument);
                
                // The byte overload catches its own errors, so the catch below only sees failures
                // from serialization.
                return SavePdfDocument(messageContent, pdfFileName, IsEmergencyModeEnabled);
            }
            catch (Exception ex)
            {
                return new PdfSavingResult(ex);
            }
        }

        public BusinessValidationResult Validate(byte[] messageContent, DocumentType documentType)
        {
            IEnumerable<SemanticError> errors = _businessValidator.Validate(messageContent, documentType);
            // An empty error sequence gives the no-argument result. One or more semantic errors
            // give a result built from the full sequence.
            if (errors.Count() != 0)
            {
                return new BusinessValidationResult(errors);
            }

            return new BusinessValidationResult();
        }

        /// <summary>
        /// Base-class hook; each call returns a fresh EAD Serializer.
        /// </summary>
        protected override ISerializer GetSerializer()
        {
            return new Logic.EAD.Utils.Serializer();
        }

        #region IDocumentProcessManager implementation

        /// <summary>
        /// Explicit interface implementation that forwards to the class's own GetInitialData with
        /// the same bytes.
        /// </summary>
        BaseDocumentInitResult<HeaderType> IDocumentProcessManager<DocumentType, HeaderType>.GetInitialData(byte[] content)
        {     
            return GetInitialData(content);
        }

      
        #endregion
    }
}
