using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.Xmldsig
{
    /// <summary>
    ///     Podpis XML (xmldsig); jego elementy (SignedInfo, SignatureValue, KeyInfo...) są przenoszone bez zmian.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class SignatureType
    {
        /// <summary>
        /// Every child element is kept as raw XmlElement, so the signature content is carried as
        /// nodes and never interpreted by this type.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }

        [XmlAttribute(DataType="ID")]
        public string Id { get; set; }
    }
}
