using Logic.Models;
using Logic.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Logic.Utils
{
    public static class DictionaryEntryHelper
    {
        /// <summary>
        /// The entries in force today, one per key: of the versions already activated (ActivationDate
        /// not after today) the newest one, the later in the list when two share a date. A key whose
        /// newest such version has Operation I is left out, as DictionaryProvider does. A missing list
        /// gives no entries.
        /// </summary>
        public static IEnumerable<T> GetActualEntries<T>(this IEnumerable<T> entries, Func<T, string> key) where T : IDictionaryEntryType
        {
            DateTime today = DateTime.Today;

            return (entries ?? Enumerable.Empty<T>())
                .Where(i => i.Action != null && i.Action.ActivationDate <= today)
                .GroupBy(key)
                .Select(g => g.OrderBy(i => i.Action.ActivationDate).Last())
                .Where(i => i.Action.Operation != ModificationType.I);
        }
    }
}
