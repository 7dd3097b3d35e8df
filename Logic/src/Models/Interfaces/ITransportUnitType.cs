/*
 * Dictionary entry pairing a transport unit code with language-specific descriptions.
 */
namespace Logic.Models.Interfaces
{
    public interface ITransportUnitType : IDictionaryEntryType
    {
        string TransportUnitCode { get; }
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
