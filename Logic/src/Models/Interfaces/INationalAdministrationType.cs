/*
 * Dictionary entry pairing a national administration code with language-specific descriptions.
 */
namespace Logic.Models.Interfaces
{
    public interface INationalAdministrationType: IDictionaryEntryType
    {
        string NationalAdministrationCode { get; }
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
