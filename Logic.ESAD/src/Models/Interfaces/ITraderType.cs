/*
 * Defines a trader's identifier, name, address and language as settable strings, with no EORI
 * number field.
 */
namespace Logic.ESAD.Models.Interfaces
{
	public interface ITraderType
	{
		public string Traderid { get; set; }
		public string TraderName { get; set; }
		public string StreetName { get; set; }
		public string StreetNumber { get; set; }
		public string Postcode { get; set; }
		public string City { get; set; }
		public string language { get; set; }
	}
}
