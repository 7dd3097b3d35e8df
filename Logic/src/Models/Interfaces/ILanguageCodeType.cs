/*
 * Dictionary entry pairing a language code with its language-specific descriptions.
 */
namespace Logic.Models.Interfaces
{
    public interface ILanguageCodeType: IDictionaryEntryType
    {
        string LanguageCode { get; }
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
