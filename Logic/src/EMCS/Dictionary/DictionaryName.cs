/*
 * Names the code lists that IEmcsDictionary.GetDictionaryValue searches, one or two at once, for a
 * code on a given date.
 */
namespace EMCS.Dictionary
{
    /// <summary>
    /// The code lists of the dictionary file.
    /// </summary>
    public enum DictionaryName
    {
        /// <summary>
        /// No member has an explicit value, so each takes its position from zero: LanguageCode is 0
        /// and WineGrowingZone is 21. Inserting or moving a member renumbers every member after it.
        /// </summary>
        LanguageCode,
        NationalAdministration,
        TransportMode,
        TransportUnit,
        ExciseProduct,
        CorrespondenceCnCodeExciseProduct,
        PolishExciseProduct,
        PolishCorrespondenceCnCodeExciseProduct,
        AdditionalUnitOfMeasure,
        CancellationReason,
        UnsatisfactoryReason,
        PackagingCode,
        Country,
        CountryToMemberState,
        ProductPurposeMapping,
        AlertOrRejectionOfEadEsadReason,
        MaximumJourneyTimeParameters,
        DelayExplanation,
        MemberStateAllowingSplittingOnItsTerritory,
        NationalAdministrationDegreePlato,
        WineOperation,
        WineGrowingZone
    }
}
