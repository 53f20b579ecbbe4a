/*
 * Maps an e-DD trader: the identifier and address go out as elements in Order, and the delivery
 * trader type and language go out as attributes. The class's binding partial exposes the pair
 * deliveryTraderType and deliveryTraderTypeSpecified as one nullable value through
 * DeliveryTraderTypeBinding.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Podmiot e-DD (wysyłający, odbiorca, miejsce dostawy/wysyłki).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class TraderType
    {
        /// <summary>
        /// May be null; TraderidBinding creates it on first read for forms.
        /// </summary>
        [XmlElement(Order=0)]
        public TraderidType Traderid { get; set; }

        [XmlElement(Order=1, DataType="token")]
        public string TraderName { get; set; }

        [XmlElement(Order=2, DataType="token")]
        public string StreetName { get; set; }

        [XmlElement(Order=3, DataType="token")]
        public string StreetNumber { get; set; }

        [XmlElement(Order=4, DataType="token")]
        public string Postcode { get; set; }

        [XmlElement(Order=5, DataType="token")]
        public string City { get; set; }

        /// <summary>
        /// Written only when deliveryTraderTypeSpecified is true; otherwise the attribute is
        /// omitted whatever this property holds.
        /// </summary>
        [XmlAttribute]
        public DDEnumTypes.DeliveryTraderTypeType deliveryTraderType { get; set; }

        [XmlIgnore]
        public bool deliveryTraderTypeSpecified { get; set; }

        [XmlAttribute]
        public string language { get; set; }
    }
}
