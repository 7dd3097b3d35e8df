/*
 * Dictionary entry pairing a country code with its language-specific descriptions.
 */
namespace Logic.Models.Interfaces
{
    public interface ICountryType: IDictionaryEntryType
    {
        string CountryCode { get; }
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
