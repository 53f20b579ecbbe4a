/*
 * Maps each EMCS destination type code to an enum member for XmlSerializer: XmlEnum gives the text
 * written to and read from the message, and the Description attribute carries the Polish label for
 * it. The codes run from 1 to 11 with no gaps.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.TCL
{
    using System.Xml.Serialization;
    using System;

    /// <summary>
    ///     Rodzaj miejsca przeznaczenia (lista kodów EMCS DestinationTypeCode, faza 4).
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum DestinationTypeCode {

        /// <summary>
        /// Members have no explicit values, so Item1 is 0 and Item11 is 10;
        /// default(DestinationTypeCode) is therefore Item1, and an unset field is written as code
        /// 1.
        /// </summary>
        [XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Skład podatkowy")]
        Item1,

        [XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zarejestrowany odbiorca")]
        Item2,

        [XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Tymczasowo zarejestrowany odbiorca")]
        Item3,

        [XmlEnumAttribute("4")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Dostawa bezpośrednia")]
        Item4,

        [XmlEnumAttribute("5")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Odbiorca zwolniony")]
        Item5,

        [XmlEnumAttribute("6")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Eksport")]
        Item6,

        [XmlEnumAttribute("7")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wyprowadzenie do konsumpcji")]
        Item7,

        [XmlEnumAttribute("8")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Miejsce przeznaczenia nieznane")]
        Item8,

        [XmlEnumAttribute("9")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Certyfikowany odbiorca")]
        Item9,

        [XmlEnumAttribute("10")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Tymczasowo certyfikowany odbiorca")]
        Item10,

        /// <summary>
        /// XmlSerializer reads only the codes listed here, and any other text in the element fails
        /// deserialization.
        /// </summary>
        [XmlEnumAttribute("11")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zwrot do miejsca wysyłki")]
        Item11,
    }
}
