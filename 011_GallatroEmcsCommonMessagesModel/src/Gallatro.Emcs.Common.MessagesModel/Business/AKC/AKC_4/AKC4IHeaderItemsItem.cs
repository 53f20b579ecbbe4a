namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4 {
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    ///     Pozycja załącznika AKC-4I. Schematu XSD nie ma w repozytorium, a kod nie czyta jej pól:
    ///     jej elementy i atrybuty są przenoszone bez zmian.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4I.xsd")]
    public partial class AKC4IHeaderItemsItem {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public XmlAttribute[] AnyAttr { get; set; }
    }
}
