/*
 * Dictionary entry pairing a unit of measure code with language-specific descriptions.
 */
namespace Logic.Models.Interfaces
{
    public interface IUnitOfMeasureType: IDictionaryEntryType
    {
        string UnitOfMeasureCode { get; }
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
