/*
 * Dictionary entry pairing a CN code with its language-specific descriptions.
 */
namespace Logic.Models.Interfaces
{
    public interface ICnCodeType: IDictionaryEntryType
    {
        string CnCode { get; }
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
