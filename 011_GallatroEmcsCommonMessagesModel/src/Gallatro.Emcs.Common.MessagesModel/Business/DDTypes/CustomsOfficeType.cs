/*
 * XML mapping that holds a single customs office reference as a token string.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Urząd celny (numer referencyjny urzędu).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class CustomsOfficeType
    {
        /// <summary>
        /// A null reference omits the element instead of writing an empty one.
        /// </summary>
        [XmlElement(Order=0, DataType="token")]
        public string ReferenceNumber { get; set; }
    }
}
