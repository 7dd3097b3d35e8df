namespace Logic.Results
{
    /// <summary>
    /// The outcome of writing a document file.
    /// </summary>
    public class DocumentSavingResult : BaseResult
    {
        public DocumentSavingResult()
            : base(true)
        { }

        public DocumentSavingResult(string message)
            : base(message)
        { }
    }
}
