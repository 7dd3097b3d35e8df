/*
 * Dictionary entry pairing a cancellation reason code with its language-specific descriptions.
 */
namespace Logic.Models.Interfaces
{
    public interface ICancellationReasonType: IDictionaryEntryType
    {
        string CancellationReasonCode { get; }
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
