namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.Trader10 {
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    ///     Oświadczenie z danymi identyfikacyjnymi (ZEFIR2 Trader v10).
    ///     Schematu XSD nie ma w repozytorium, a kod nie czyta pól tej klasy: jej elementy i atrybuty są przenoszone bez zmian.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v10_0/Trader.xsd")]
    public partial class ZIDExtStatement {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public XmlAttribute[] AnyAttr { get; set; }
    }
}
