/*
 * Maps the mode of transport as a token code plus optional language-tagged text.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Rodzaj transportu: kod i informacje dodatkowe.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class TransportModeType
    {
        [XmlElement(Order=0, DataType="token")]
        public string TransportModeCode { get; set; }

        /// <summary>
        /// When null, no ComplementaryInformation element is written.
        /// </summary>
        [XmlElement(Order=1)]
        public LSDDDComplementaryInformation350Type ComplementaryInformation { get; set; }
    }
}
