/*
 * Maps language-tagged token text in the IE813 message namespace and implements
 * IComplementaryInformation.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.IE813
{
    using System.Xml.Serialization;

    /// <summary>
    ///     Tekst z atrybutem języka (jak PlTypes.LSDSealInformationType, w przestrzeni nazw komunikatu IE813).
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public partial class LSDSealInformationType : Messages._Interfaces.IComplementaryInformation
    {
        /// <summary>
        /// Written as the language attribute and typed as token, unlike the DDTYPES text type,
        /// whose attribute has no DataType.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string language { get; set; }

        /// <summary>
        /// The element's text content, also typed as token.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value { get; set; }
    }
}
