using System.Collections.Generic;

namespace Logic.Results.ValidationResults
{
    /// <summary>
    /// The outcome of checking a document against its schema: success, or every schema error.
    /// </summary>
    public class SyntacticValidationResult : BaseResult
    {
        public SyntacticValidationResult()
            : base(true)
        {
            this.Errors = new List<string>();
        }

        public SyntacticValidationResult(IEnumerable<string> errors)
            : base(false)
        {
            this.Errors = new List<string>(errors);
            this.ErrorMessage = string.Join(System.Environment.NewLine, this.Errors);
        }

        public IList<string> Errors { get; }
    }
}
