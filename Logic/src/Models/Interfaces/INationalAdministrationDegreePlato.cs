/*
 * Dictionary entry declaring only language-specific descriptions besides its inherited action.
 */
namespace Logic.Models.Interfaces
{
    public interface INationalAdministrationDegreePlato: IDictionaryEntryType
    {
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
