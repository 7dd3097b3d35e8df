/*
 * Read-only set of code lists with one array per dictionary. It covers units of measure,
 * languages, national administrations, countries, packaging, unsatisfactory reasons, transport
 * modes and units, excise product categories, products, CN codes, their correspondences,
 * cancellation reasons and maximum journey times.
 */
namespace Logic.Models.Interfaces
{
    public interface IExternalListOfCodes
    {
        IUnitOfMeasureType[] UnitOfMeasure { get; }
        ILanguageCodeType[] LanguageCode { get; }
        INationalAdministrationType[] NationalAdministration { get; }
        ICountryType[] Country { get; }
        IPackagingCodeType[] PackagingCode { get; }
        IUnsatisfactoryReasonType[] UnsatisfactoryReason { get; }
        ITransportModeType[] TransportMode { get; }
        ITransportUnitType[] TransportUnit { get; }
        IExciseProductsCategoryType[] ExciseProductsCategory { get; }
        IExciseProductType[] ExciseProduct { get; }
        ICnCodeType[] CnCode { get; }
        ICorrespondenceCnCodeExciseProductType[] CorrespondenceCnCodeExciseProduct { get; }
        ICancellationReasonType[] CancellationReason { get; }
        /// <summary>
        /// The Polish lists reuse the same entry interfaces as their general counterparts, so code
        /// written for one entry kind handles both.
        /// </summary>
        IExciseProductType[] PolishExciseProduct { get; }
        ICnCodeType[] PolishCnCode { get; }
        ICorrespondenceCnCodeExciseProductType[] PolishCorrespondenceCnCodeExciseProduct { get; }
        /// <summary>
        /// Additional units of measure share IUnitOfMeasureType with the main UnitOfMeasure list.
        /// </summary>
        IUnitOfMeasureType[] AdditionalUnitOfMeasure {get;}
        IMaximumJourneyTimeParametersType[] MaximumJourneyTimeParameters { get; }
  }
}
