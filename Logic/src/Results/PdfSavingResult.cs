using System;

namespace Logic.Results
{
    /// <summary>
    /// The outcome of writing a PDF file; a failure keeps the exception that caused it.
    /// </summary>
    public class PdfSavingResult : BaseResult, IWithException
    {
        public PdfSavingResult()
            : base(true)
        { }

        public PdfSavingResult(Exception exception)
            : base(exception.Message)
        {
            this.Exception = exception;
        }

        public Exception Exception { get; }
    }
}
