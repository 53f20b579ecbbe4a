namespace Gallatro.Emcs.Common.MessagesModel.Business.DD716 {
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    ///     DD716: powiadomienie o kontroli. Poza nagłówkiem schematu tego komunikatu nie ma w repozytorium:
    ///     elementy treści (Body) są przenoszone bez zmian, tak by koperta mogła go zapakować i rozpakować.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD716/2025/03/")]
    [System.Xml.Serialization.XmlRootAttribute("DD716", Namespace="http://www.mf.gov.pl/schematy/EDD/DD716/2025/03/", IsNullable=false)]
    public partial class DD716Type : Messages._Interfaces.IDDMessage {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DDHeaderType.HeaderType Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD716/2025/03/")]
    public partial class BodyType {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlElement[] Any { get; set; }
    }
}
