/*
 * Pairs an administrative reference code with a sequence number, both settable strings.
 */
namespace Logic.ESAD.Models.Interfaces
{
	public interface IExciseMovementEadType
	{
		public string AdministrativeReferenceCode { get; set; }
		public string SequenceNumber { get; set; }
	}
}
