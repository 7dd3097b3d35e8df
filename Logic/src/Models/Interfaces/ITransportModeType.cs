/*
 * Dictionary entry pairing a transport mode code with language-specific descriptions.
 */
namespace Logic.Models.Interfaces
{
    public interface ITransportModeType: IDictionaryEntryType
    {
        string TransportModeCode { get; }
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
