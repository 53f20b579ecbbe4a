/*
 * Maps transport details: unit code, unit identity, seal id and two language-tagged texts, written
 * in Order.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Szczegóły transportu: jednostka transportowa, jej identyfikacja i zamknięcia.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class TransportDetailsType
    {
        /// <summary>
        /// A token string that is omitted when null.
        /// </summary>
        [XmlElement(Order=0, DataType="token")]
        public string TransportUnitCode { get; set; }

        [XmlElement(Order=1, DataType="token")]
        public string IdentityOfTransportUnits { get; set; }

        [XmlElement(Order=2, DataType="token")]
        public string CommercialSealIdentification { get; set; }

        /// <summary>
        /// Both text fields use LSDDDComplementaryInformation350Type, so each can carry its own
        /// language attribute.
        /// </summary>
        [XmlElement(Order=3)]
        public LSDDDComplementaryInformation350Type ComplementaryInformation { get; set; }

        [XmlElement(Order=4)]
        public LSDDDComplementaryInformation350Type SealInformation { get; set; }
    }
}
