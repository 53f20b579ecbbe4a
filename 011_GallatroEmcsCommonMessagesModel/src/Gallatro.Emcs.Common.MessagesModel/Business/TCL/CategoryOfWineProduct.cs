/*
 * Maps the wine product category codes "1" to "5" to enum members for XmlSerializer, each with a
 * Polish display text. The XML carries the XmlEnum string, not the member name, so renaming
 * members leaves documents unchanged but changing a string does not.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.TCL
{
    using System.Xml.Serialization;
    using System;

    /// <summary>
    ///     Kategoria produktu winiarskiego (lista kodów EMCS WineProductCategory).
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum CategoryOfWineProduct {

        /// <summary>
        /// Item1 is written as "1" and read back from "1". A code outside "1" to "5" cannot be read
        /// into this enum.
        /// </summary>
        [XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wino bez ChNP/ChOG")]
        Item1,

        [XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wino odmianowe bez ChNP/ChOG")]
        Item2,

        [XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wino z ChNP lub ChOG")]
        Item3,

        [XmlEnumAttribute("4")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wino importowane")]
        Item4,

        [XmlEnumAttribute("5")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Inne")]
        Item5,
    }
}
