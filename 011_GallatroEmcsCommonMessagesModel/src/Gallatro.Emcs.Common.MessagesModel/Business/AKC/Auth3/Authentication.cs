namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.Auth3 {
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    ///     Dane uwierzytelnienia składającego (ZEFIR2 Authentication v3).
    ///     Schematu XSD nie ma w repozytorium, a kod nie czyta pól tej klasy: jej elementy i atrybuty są przenoszone bez zmian.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v3_0/Authentication.xsd")]
    public partial class Authentication {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public XmlAttribute[] AnyAttr { get; set; }
    }
}
