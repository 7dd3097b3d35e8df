/*
 * Dictionary entry linking a CN code to an excise product code, without descriptions.
 */
namespace Logic.Models.Interfaces
{
    public interface ICorrespondenceCnCodeExciseProductType: IDictionaryEntryType
    {
        string CnCode { get; }
        string ExciseProductCode { get; }
    }
}
