namespace Logic.EAD.Models.Interfaces
{
    /// <summary>
    /// The movement's fields that ExciseMovementEadTypeBase validates.
    /// </summary>
    public interface IExciseMovementEadType
    {
        string AdministrativeReferenceCode { get; set; }
        string SequenceNumber { get; set; }
    }
}
