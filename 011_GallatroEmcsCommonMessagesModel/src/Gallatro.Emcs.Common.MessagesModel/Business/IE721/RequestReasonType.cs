namespace Gallatro.Emcs.Common.MessagesModel.Business.IE721 {
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    ///     Przyczyna wniosku o współpracę administracyjną (IE721).
    ///     Schematu XSD nie ma w repozytorium, a kod nie czyta pól tej klasy: jej elementy są przenoszone bez zmian.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE721:V3.13")]
    public partial class RequestReasonType {
        /// <summary>
        /// Child elements are kept as raw XmlElement objects and written back as read. None is
        /// mapped to a typed member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlElement[] Any { get; set; }
    }
}
