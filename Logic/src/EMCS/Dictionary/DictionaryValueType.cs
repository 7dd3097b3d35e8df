namespace EMCS.Dictionary
{
    /// <summary>
    /// The values read from a code-list entry.
    /// </summary>
    public enum DictionaryValueType
    {
        Code,
        AlcoholicStrengthApplicabilityFlag,
        CountableFlag,
        DegreePlatoApplicabilityFlag,
        DensityApplicabilityFlag,
        ExciseProductsCategoryCode,
        ExciseProductCode,
        MaximumJourneyTime,
        MemberStateCode,
        UnitOfMeasureCode,
        ProductPurpose
    }
}
