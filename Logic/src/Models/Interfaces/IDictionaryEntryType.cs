/*
 * Base contract for dictionary entries, each carrying the IActionType that describes its
 * modification.
 */
using System;

namespace Logic.Models.Interfaces
{
    public interface IDictionaryEntryType
    {
        IActionType Action { get; }
    }
}
