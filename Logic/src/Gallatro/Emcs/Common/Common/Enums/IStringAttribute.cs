namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// An attribute that gives an enum member its label text.
    /// </summary>
    public interface IStringAttribute
    {
        string Value { get; }
    }
}
