/*
 * Declares seven read-write string properties. IConsigneeTraderType repeats all of them and adds
 * EoriNumber, though neither interface extends the other.
 */
namespace Logic.EAD.Models.Interfaces
{
    /// <summary>
    /// The trader's fields that TraderTypeBase validates.
    /// </summary>
    public interface ITraderType
    {
        string Traderid { get; set; }
        string TraderName { get; set; }
        string StreetName { get; set; }
        string StreetNumber { get; set; }
        string Postcode { get; set; }
        string City { get; set; }
        string language { get; set; }
    }
}
