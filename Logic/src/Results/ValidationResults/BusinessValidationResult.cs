/*
 * Wraps the outcome of business-rule checks. Success carries an empty error list, and failure
 * copies the given errors and joins their messages into ErrorMessage, one per line.
 */
using EMCS.BusinessValidator.Types;
using System.Collections.Generic;
using System.Linq;

namespace Logic.Results.ValidationResults
{
    /// <summary>
    /// The outcome of business validation: no errors, or the business-rule errors found.
    /// </summary>
    public class BusinessValidationResult : BaseResult
    {
        public BusinessValidationResult()
            : base(true)
        {
            this.Errors = new List<SemanticError>();
        }

        public BusinessValidationResult(IEnumerable<SemanticError> errors)
            : base(false)
        {
            this.Errors = errors.ToList();
            // An empty error sequence still gives IsSuccess false, with an empty message.
            this.ErrorMessage = string.Join(System.Environment.NewLine, this.Errors.Select(e => e.Message));
        }

        public IList<SemanticError> Errors { get; }
    }
}
