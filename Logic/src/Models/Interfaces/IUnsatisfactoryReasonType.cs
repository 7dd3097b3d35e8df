/*
 * Dictionary entry pairing an unsatisfactory reason code with language-specific descriptions.
 */
namespace Logic.Models.Interfaces
{
    public interface IUnsatisfactoryReasonType: IDictionaryEntryType
    {
        string UnsatisfactoryReasonCode { get; }
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
