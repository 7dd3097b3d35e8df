/*
 * Settable text with its language and a flag marking it as required.
 */
using System;

namespace Logic.Models.Interfaces
{
    public interface ILocalizedString
    {
        String language { get; set; }
        String Value { get; set; }
        Boolean IsRequired { get; set; }
    }
}
