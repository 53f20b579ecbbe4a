/*
 * Maps one consignee entry of a receipt report. The two traders are elements, the arrival date and
 * paid excise are attributes, and the exemption element comes last.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Odbiorca w raporcie odbioru e-DD z wieloma odbiorcami.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class ConsigneeTradersReceiptType
    {
        [XmlElement(Order=0)]
        public TraderType ConsigneeTrader { get; set; }

        [XmlElement(Order=1)]
        public TraderType DeliveryPlaceTrader { get; set; }

        /// <summary>
        /// DataType date writes only the calendar date. With no Specified flag the attribute is
        /// always emitted, as 0001-01-01 when it was never set.
        /// </summary>
        [XmlAttribute(DataType="date")]
        public DateTime DateOfArrivalOfExciseProducts { get; set; }

        /// <summary>
        /// Written only when PaidExciseSpecified is true; setting PaidExcise alone leaves the
        /// attribute out.
        /// </summary>
        [XmlAttribute]
        public decimal PaidExcise { get; set; }

        [XmlIgnore]
        public bool PaidExciseSpecified { get; set; }

        [XmlElement(Order=2)]
        public ExciseExemptionType ExciseExemption { get; set; }
    }
}
