/*
 * Declares handling of one document kind with header type HeaderType: initial data and business
 * validation work from raw bytes, and saving to XML or PDF takes the already built document.
 */
using Logic.Models;
using Logic.Results;
using Logic.Results.ValidationResults;
using System;

namespace Logic.Interfaces
{
    public interface IDocumentProcessManager<T,HeaderType>
        where HeaderType : BaseHeaderType
    {
        BaseDocumentInitResult<HeaderType> GetInitialData(byte[] content);

        BusinessValidationResult Validate(byte[] content, T documentType);

        DocumentSavingResult SaveDocumentContent(IBaseDocumentType<HeaderType> baseDocument, String xmlFileName);

        PdfSavingResult SavePdfDocument(IBaseDocumentType<HeaderType> baseDocument, String pdfFileName, bool IsEmergencyModeEnabled);
    }
}
