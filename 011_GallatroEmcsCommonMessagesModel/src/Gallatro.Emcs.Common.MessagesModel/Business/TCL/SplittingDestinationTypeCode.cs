/*
 * Uses the same destination codes as DestinationTypeCode, limited to 1 to 6 and 8, with the same
 * XmlEnum text and Description labels; codes 7 and 9 to 11 can be neither read into nor written
 * from this type.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.TCL
{
    using System.Xml.Serialization;
    using System;

    /// <summary>
    ///     Rodzaj miejsca przeznaczenia przy podziale przemieszczenia (PL825): kody listy DestinationTypeCode
    ///     dozwolone przy podziale (reguły walidatora dla PL825 czytają 1, 2, 3, 5 i 6).
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum SplittingDestinationTypeCode {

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

        /// <summary>
        /// Item8 follows Item6 with no explicit value, so its integer is 6: casting 6 to this enum
        /// gives Item8, which is written as code 8, so integers and codes do not match here.
        /// </summary>
        [XmlEnumAttribute("8")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Miejsce przeznaczenia nieznane")]
        Item8,
    }
}
