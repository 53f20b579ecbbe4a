/*
 * XmlSerializer mapping of the DD705 message. The root DD705 element holds Header then Body; the
 * body holds one ExternalRequest, and that request holds Attributes followed by zero or more code
 * elements. The Order values fix the element order on writing, and once one element member of a
 * class has Order, XmlSerializer requires it on every element member of that class.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.DD705 {
    using System.Xml.Serialization;

    /// <summary>
    ///     DD705: wniosek podmiotu o zewnętrzne listy kodów e-DD (Body/ExternalRequest/Attributes/RequestingEconomicOperator,
    ///     żądane listy jako RequestedListOfCodesExternal). Schematu XSD nie ma w repozytorium: pola to te, które czyta
    ///     walidator biznesowy, i lista kodów stojąca obok.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD705/2025/03/")]
    [System.Xml.Serialization.XmlRootAttribute("DD705", Namespace="http://www.mf.gov.pl/schematy/EDD/DD705/2025/03/", IsNullable=false)]
    public partial class DD705Type : Messages._Interfaces.IDDMessage {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DDHeaderType.HeaderType Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD705/2025/03/")]
    public partial class BodyType {
        /// <summary>
        /// A null ExternalRequest is omitted on writing, and DD705ViewModel then shows no code
        /// list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExternalRequestType ExternalRequest { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD705/2025/03/")]
    public partial class ExternalRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributesType Attributes { get; set; }

        /// <summary>
        /// Without XmlArray, the codes are written as repeated sibling RequestedListOfCodesCode
        /// elements with no wrapper; a null array writes none, which DD705ViewModel uses for an
        /// empty list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RequestedListOfCodesCode", Order=1)]
        public RequestedListOfCodesExternal[] RequestedListOfCodesCode { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD705/2025/03/")]
    public partial class AttributesType {
        /// <summary>
        /// DataType "token" maps the string to the XML Schema token type instead of plain string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string RequestingEconomicOperator { get; set; }
    }
}
