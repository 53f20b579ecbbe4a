/*
 * A delivery place trader contract with Traderid, name, street name and number, postcode, city and
 * a language string.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces
{
    public interface IDeliveryPlaceTraderType
    {
        string City { get; set; }
        string language { get; set; }
        string Postcode { get; set; }
        string StreetName { get; set; }
        string StreetNumber { get; set; }
        string Traderid { get; set; }
        string TraderName { get; set; }
    }
}
