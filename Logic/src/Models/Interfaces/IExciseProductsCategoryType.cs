/*
 * Dictionary entry pairing an excise products category code with language-specific descriptions.
 */
namespace Logic.Models.Interfaces
{
    public interface IExciseProductsCategoryType: IDictionaryEntryType
    {
        string ExciseProductsCategoryCode { get; }
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
