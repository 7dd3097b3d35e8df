/*
 * Lists the consignee fields as read-write strings. Compared with ITraderType it adds EoriNumber,
 * and its other members match by name.
 */
namespace Logic.EAD.Models.Interfaces
{
    /// <summary>
    /// The consignee's fields that ConsigneeTraderTypeBase validates.
    /// </summary>
    public interface IConsigneeTraderType
    {
        string Traderid { get; set; }
        string EoriNumber { get; set; }
        string TraderName { get; set; }
        string StreetName { get; set; }
        string StreetNumber { get; set; }
        string Postcode { get; set; }
        string City { get; set; }
        string language { get; set; }
    }
}
