namespace Gallatro.Emcs.Common.MessagesModel.Business.IE820 {
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    ///     Dokumenty uzupełniające wniosek lub odpowiedź (IE820).
    ///     Schematu XSD nie ma w repozytorium, a kod nie czyta pól tej klasy: jej elementy są przenoszone bez zmian.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE820:V2.02")]
    public partial class SupportingDocumentsType {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlElement[] Any { get; set; }
    }
}
