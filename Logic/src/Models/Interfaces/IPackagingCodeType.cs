/*
 * Dictionary entry for a kind of package, with a countable Flag and language-specific
 * descriptions.
 */
using Gallatro.Emcs.Common.Common.Enums;

namespace Logic.Models.Interfaces
{
    public interface IPackagingCodeType: IDictionaryEntryType
    {
        string KindOfPackages { get; }
        Flag CountableFlag { get; }
        ILSDDescriptionType[] LanguageSpecificData { get; }
    }
}
