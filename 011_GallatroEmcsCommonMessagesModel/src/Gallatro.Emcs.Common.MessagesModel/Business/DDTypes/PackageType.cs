/*
 * Maps one package of an e-DD item: its kind, count, marks and seals, written in Order.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Opakowanie pozycji e-DD.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class PackageType
    {
        [XmlElement(Order=0, DataType="token")]
        public string KindOfPackages { get; set; }

        /// <summary>
        /// A string mapped to xs:integer, so a count of any size survives a round trip without int
        /// overflow.
        /// </summary>
        [XmlElement(Order=1, DataType="integer")]
        public string NumberOfPackages { get; set; }

        [XmlElement(Order=2, DataType="token")]
        public string ShippingMarks { get; set; }

        [XmlElement(Order=3, DataType="token")]
        public string CommercialSealIdentification { get; set; }

        /// <summary>
        /// Language-tagged text, left out when null.
        /// </summary>
        [XmlElement(Order=4)]
        public LSDDDComplementaryInformation350Type SealInformation { get; set; }
    }
}
