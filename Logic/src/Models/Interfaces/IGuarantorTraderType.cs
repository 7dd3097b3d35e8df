/*
 * Settable identity and address details of a guarantor trader: excise number, name, street and
 * number, postcode, city, VAT number and language.
 */
namespace Logic.Models.Interfaces
{
    public interface IGuarantorTraderType
    {
        string TraderExciseNumber { get; set; }
        string TraderName { get; set; }
        string StreetName { get; set; }
        string StreetNumber { get; set; }
        string Postcode { get; set; }
        string City { get; set; }
        string VatNumber { get; set; }
        string language { get; set; }

    }
}
