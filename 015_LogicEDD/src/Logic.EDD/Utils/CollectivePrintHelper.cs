/*
 * Flattens the consignee list of a DD801B form model into TraderData rows, one per consignee
 * entry, carrying consignee, delivery place and customs office data for choosing which part to
 * print.
 */
using Common.EDD;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using Logic.EDD.Models.DD801B;
using Logic.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Logic.EDD.Utils
{
    /// <summary>
    /// Odbiorcy zbiorczego dokumentu DD801B do wyboru wydruku.
    /// </summary>
    public static class CollectivePrintHelper
    {
        public static List<TraderData> GetCollectiveTradersData(DD801BType document)
        {
            // A null document, or a missing body, container or list, yields an empty result.
            ConsigneeTradersType[] traders = document?.Body?.EDDContainer?.ConsigneeTraders ?? new ConsigneeTradersType[0];

            // Position is the array index, the value DD801BProcessManager.SavePdfDocument takes to
            // print one consignee; trader type codes appear only when their Specified flag is set,
            // otherwise null.
            return traders.Select((trader, position) => new TraderData
            {
                TraderId = trader.ConsigneeTrader?.Traderid?.Item,
                TraderName = trader.ConsigneeTrader?.TraderName,
                TraderType = trader.ConsigneeTrader != null && trader.ConsigneeTrader.deliveryTraderTypeSpecified ? EnumHelper.GetXmlCode(trader.ConsigneeTrader.deliveryTraderType) : null,
                TraderPlaceId = trader.DeliveryPlaceTrader?.Traderid?.Item,
                TraderPlaceName = trader.DeliveryPlaceTrader?.TraderName,
                TraderPlaceType = trader.DeliveryPlaceTrader != null && trader.DeliveryPlaceTrader.deliveryTraderTypeSpecified ? EnumHelper.GetXmlCode(trader.DeliveryPlaceTrader.deliveryTraderType) : null,
                TraderOfficeRefNum = trader.DeliveryPlaceCustomsOffice?.ReferenceNumber,
                Position = position,
            }).ToList();
        }
    }
}
