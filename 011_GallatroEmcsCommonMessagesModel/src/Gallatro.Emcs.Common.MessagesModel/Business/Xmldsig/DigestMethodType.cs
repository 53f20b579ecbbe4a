/*
 * Carries the xmldsig DigestMethod element: the Algorithm attribute is held as a URI string, and
 * any child elements are kept in Any as raw XmlElement nodes without interpretation.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.Xmldsig
{
    /// <summary>
    ///     Algorytm skrótu (xmldsig DigestMethod).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class DigestMethodType
    {
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }

        [XmlAttribute(DataType="anyURI")]
        public string Algorithm { get; set; }
    }
}
