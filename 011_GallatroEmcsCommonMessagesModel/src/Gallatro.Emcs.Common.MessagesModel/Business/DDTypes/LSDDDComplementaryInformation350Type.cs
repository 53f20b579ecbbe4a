/*
 * Maps text content with an optional language attribute; several DDTYPES classes use it for their
 * free-text fields.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Tekst z atrybutem języka (do 350 znaków).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class LSDDDComplementaryInformation350Type
    {
        /// <summary>
        /// XmlText makes Value the element's character content rather than a child element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public string language { get; set; }
    }
}
