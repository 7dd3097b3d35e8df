namespace Gallatro.Emcs.Common.FOPTransforms
{
    /// <summary>
    /// The PDF layouts a document is printed with.
    /// </summary>
    public enum DocumentXslEnum
    {
        PL733Lot,
        PL733LotWithNoCheckDigits,
        PrintEsadJournal,
        PrintEsadJournalInEmergencyMode
    }
}
