/*
 * Maps the three e-AD submission type codes 1 to 3 to members for XmlSerializer, each with a
 * Polish Description label; member names mirror the codes written in XML.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.TCL
{
    using System.Xml.Serialization;
    using System;

    /// <summary>
    ///     Rodzaj przedłożenia e-AD (lista kodów EMCS SubmissionMessageType).
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum SubmissionType {

        /// <summary>
        /// Item1 has integer value 0, so an unset field is written as code 1.
        /// </summary>
        [XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Przedłożenie standardowe")]
        Item1,

        [XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Przedłożenie dla eksportu z odprawą lokalną")]
        Item2,

        [XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wyroby z zapłaconą akcyzą (B2B)")]
        Item3,
    }
}
