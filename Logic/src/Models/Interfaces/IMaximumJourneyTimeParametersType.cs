/*
 * Dictionary entry giving a maximum journey time string for a transport mode code.
 */
using Logic.Results;

namespace Logic.Models.Interfaces
{
    public interface IMaximumJourneyTimeParametersType: IDictionaryEntryType
    {
        string MaximumJourneyTime { get; }
        string TransportModeCode { get; }
    }
}
