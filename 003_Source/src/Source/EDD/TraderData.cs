/*
 * Carries one trader's identifier, name and type, a place with its own identifier, name and type,
 * and an office reference number, all as unchecked strings, plus an integer Position.
 */
namespace Common.EDD
{
	public class TraderData
	{
		public string TraderId { get; set; }
		public string TraderName { get; set; }
		public string TraderType { get; set; }
		public string TraderPlaceId { get; set; }
		public string TraderPlaceName { get; set; }
		public string TraderPlaceType { get; set; }
		public string TraderOfficeRefNum { get; set; }

		public int Position { get; set; }
	}
}
