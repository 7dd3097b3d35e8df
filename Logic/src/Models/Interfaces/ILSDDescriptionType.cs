/*
 * Read-only description text paired with the language it is written in.
 */
using Logic.Models;
using System;

namespace Logic.Models.Interfaces
{
    public interface ILSDDescriptionType
    {
        String language { get; }
        String Value { get; }
    }
}
