/*
 * Dictionary entry for an excise product, giving its category code, product code and unit of
 * measure code. It also has one Flag each for alcoholic strength, degree Plato and density
 * applicability, plus its language-specific descriptions.
 */
using Gallatro.Emcs.Common.Common.Enums;

namespace Logic.Models.Interfaces
{
    public interface IExciseProductType: IDictionaryEntryType
    {
        string ExciseProductsCategoryCode { get; }
        string ExciseProductCode { get; }
        string UnitOfMeasureCode { get; }
        Flag AlcoholicStrengthApplicabilityFlag { get; }
        Flag DegreePlatoApplicabilityFlag { get; }
        Flag DensityApplicabilityFlag { get; }
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
