using System;

namespace EMCS.Dictionary
{
    /// <summary>
    /// Looks up a code in a dated code list.
    /// </summary>
    public interface IEmcsDictionary
    {
        DictionaryValue GetDictionaryValue(DictionaryName dictionary, string dictionaryValue, DateTime date);

        DictionaryValue GetDictionaryValue(DictionaryName dictionary1, DictionaryName dictionary2, string dictionaryValue, DateTime date);
    }
}
