using System.Collections.Generic;

namespace EMCS.Dictionary
{
    /// <summary>
    /// The values found for one code: a string, an int flag, or a list when several entries match.
    /// </summary>
    public class DictionaryValue
    {
        public Dictionary<DictionaryValueType, object> Items { get; } = new Dictionary<DictionaryValueType, object>();
    }
}
