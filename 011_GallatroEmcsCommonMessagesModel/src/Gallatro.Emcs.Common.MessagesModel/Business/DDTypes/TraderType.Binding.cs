using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    public partial class TraderType
    {
        /// <summary>
        ///     Identyfikator podmiotu do wiązania w formularzu (tworzony przy pierwszym odczycie).
        /// </summary>
        [XmlIgnore]
        public TraderidType TraderidBinding => Traderid ??= new TraderidType();

        /// <summary>
        ///     Rodzaj podmiotu do wiązania w formularzu (deliveryTraderType z deliveryTraderTypeSpecified); null - brak.
        /// </summary>
        [XmlIgnore]
        public DDEnumTypes.DeliveryTraderTypeType? DeliveryTraderTypeBinding
        {
            get => deliveryTraderTypeSpecified ? deliveryTraderType : (DDEnumTypes.DeliveryTraderTypeType?)null;
            set
            {
                deliveryTraderType = value.GetValueOrDefault();
                deliveryTraderTypeSpecified = value.HasValue;
            }
        }
    }
}
