namespace Logic.EAD.Models.Interfaces
{
	/// <summary>
	/// Dane podmiotu (identyfikator, nazwa, adres) wyświetlane przez kontrolki TraderInformation i OptionalTraderInformation.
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
