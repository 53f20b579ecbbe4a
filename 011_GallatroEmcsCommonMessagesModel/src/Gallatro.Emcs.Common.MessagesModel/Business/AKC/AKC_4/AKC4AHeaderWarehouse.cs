/*
 * XmlSerializer mapping of a warehouse entry in the AKC-4A schema namespace. Every property is
 * written as an XML attribute of an anonymous element type, and a null string attribute is left
 * out.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4 {
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;
    using System.Xml.Serialization;

    /// <summary>
    ///     Skład / miejsce załącznika AKC-4A (atrybuty jak AKC4FHeaderWarehouse).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4A.xsd")]
    public partial class AKC4AHeaderWarehouse : IAkc4AttachmentWarehouse {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operatorNo { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string userNo { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string consumerNo { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool oneTime { get; set; }

        /// <summary>
        /// XmlSerializer writes oneTime only when this is true and sets it when the attribute is
        /// read; while it stays false, oneTime is not written, whatever its value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oneTimeSpecified { get; set; }
    }
}
