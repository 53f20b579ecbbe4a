using Logic.EDD.Models;
using System.Collections.Generic;

namespace Logic.EDD.Utils
{
    /// <summary>
    /// Rodzaje podmiotów identyfikowanych numerem NIP (10 znaków); podmiot nieobjęty systemem (8) ma numer PESEL, pozostałe numer akcyzowy.
    /// </summary>
    public static class TraderTypeIdHelper
    {
        public static IReadOnlyCollection<DeliveryTraderTypeType> TaxNumberTraderTypes { get; } = new[]
        {
            DeliveryTraderTypeType._4,
            DeliveryTraderTypeType._7,
            DeliveryTraderTypeType.exportSenderCode,
            DeliveryTraderTypeType._10,
        };
    }
}
