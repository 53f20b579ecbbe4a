/*
 * Maps a consignee together with the trader and customs office of its delivery place, in fixed
 * element order.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Odbiorca e-DD z miejscem dostawy (e-DD z wieloma odbiorcami).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class ConsigneeTradersType
    {
        [XmlElement(Order=0)]
        public TraderType ConsigneeTrader { get; set; }

        [XmlElement(Order=1)]
        public TraderType DeliveryPlaceTrader { get; set; }

        /// <summary>
        /// Any of the three may be null, and XmlSerializer writes no element for a null one.
        /// </summary>
        [XmlElement(Order=2)]
        public CustomsOfficeType DeliveryPlaceCustomsOffice { get; set; }
    }
}
