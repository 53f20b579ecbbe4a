/*
 * XML mapping of an excise exemption that holds one token, the product purpose.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Zwolnienie z akcyzy: cel użycia wyrobu.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class ExciseExemptionType
    {
        /// <summary>
        /// Left out of the XML when null.
        /// </summary>
        [XmlElement(Order=0, DataType="token")]
        public string ProductPurpose { get; set; }
    }
}
