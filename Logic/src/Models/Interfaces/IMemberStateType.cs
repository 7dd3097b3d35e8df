/*
 * Dictionary entry pairing a member state code with language-specific descriptions.
 */
namespace Logic.Models.Interfaces
{
    public interface IMemberStateType: IDictionaryEntryType
    {
        string MemberStateCode { get; }
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
