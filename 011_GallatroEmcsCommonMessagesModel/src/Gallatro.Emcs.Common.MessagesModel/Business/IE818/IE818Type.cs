namespace Gallatro.Emcs.Common.MessagesModel.Business.IE818 {
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    ///     IE818: raport odbioru/eksportu. Poza nagłówkiem schematu tego komunikatu nie ma w repozytorium:
    ///     elementy treści (Body) są przenoszone bez zmian, tak by koperta mogła go zapakować i rozpakować.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE818:V3.13")]
    [System.Xml.Serialization.XmlRootAttribute("IE818", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE818:V3.13", IsNullable=false)]
    public partial class IE818Type : Messages._Interfaces.IIEMessage {
        /// <summary>
        /// Header is typed, so it is read like the header of every other message. Only Body stays
        /// opaque.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE818:V3.13")]
    public partial class BodyType {
        /// <summary>
        /// Deserialization keeps every child element of Body here as raw XML, in document order.
        /// Serialization writes them back unchanged. A null array yields an empty Body.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlElement[] Any { get; set; }
    }
}
