/*
 * Maps transport arrangement codes 1 to 4 to members for XmlSerializer, each with a Polish
 * Description label: consignor, consignee, owner of goods, and other.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.TCL
{
    using System.Xml.Serialization;
    using System;

    /// <summary>
    ///     Organizator transportu (lista kodów EMCS TransportArrangement).
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum TransportArrangement {

        /// <summary>
        /// Integer values start at 0, so default(TransportArrangement) is Item1 and is serialized
        /// as code 1.
        /// </summary>
        [XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wysyłający")]
        Item1,

        [XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Odbiorca")]
        Item2,

        [XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Właściciel wyrobów")]
        Item3,

        [XmlEnumAttribute("4")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Inny")]
        Item4,
    }
}
