namespace Logic.EAD.Models.Interfaces
{
	/// <summary>
	/// Przemieszczenie, którego dotyczy komunikat: numer ARC i numer sekwencyjny (kontrolka ExciseMovementEadTypeInformation).
	/// </summary>
	public interface IExciseMovementEadType
	{
		string AdministrativeReferenceCode { get; set; }

		string SequenceNumber { get; set; }
	}
}
