/*
 * Carries a parsed document model and page title as a BaseResult; one constructor takes only an
 * error message, and the others pass true or false to the base.
 */
using Logic.Models;

namespace Logic.Results
{
    public class BaseDocumentInitResult<HeaderType> : BaseResult
        where HeaderType : BaseHeaderType
    {
        /// <summary>
        /// DocumentModel and Title stay null here.
        /// </summary>
        public BaseDocumentInitResult(string errorMessage)
            : base(errorMessage)
        { }

        public BaseDocumentInitResult(IBaseDocumentType<HeaderType> documentModel, string pageTitle)
            : base(true)
        {
            this.DocumentModel = documentModel;
            this.Title = pageTitle;
        }

        /// <summary>
        /// Keeps the model and title alongside the error, so a caller still gets a page title when
        /// parsing reports an error.
        /// </summary>
        public BaseDocumentInitResult(IBaseDocumentType<HeaderType> documentModel, string pageTitle, string errorMessage)
            : base(false)
        {
            this.DocumentModel = documentModel;
            this.Title = pageTitle;
            this.ErrorMessage = errorMessage;
        }

        public IBaseDocumentType<HeaderType> DocumentModel { get; set; }
        public string Title { get; set; }

    }
}
