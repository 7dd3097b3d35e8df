/*
 * Defines a consignee trader's identifier, name, address and language as settable strings; beyond
 * ITraderType's fields it adds only EoriNumber.
 */
namespace Logic.ESAD.Models.Interfaces
{
	public interface IConsigneeTraderType
	{
		public string Traderid { get; set; }
		public string EoriNumber { get; set; }
		public string TraderName { get; set; }
		public string StreetName { get; set; }
		public string StreetNumber { get; set; }
		public string Postcode { get; set; }
		public string City { get; set; }
		public string language { get; set; }
	}
}
