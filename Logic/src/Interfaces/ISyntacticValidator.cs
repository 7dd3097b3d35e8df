/*
 * Declares syntactic validation of raw document bytes for an enum-typed document kind.
 */
using Logic.Results.ValidationResults;
using System;

namespace Logic.Interfaces
{
    public interface ISyntacticValidator<T> where T : Enum
    {
        SyntacticValidationResult Validate(byte[] content, T documentType);
    }
}
