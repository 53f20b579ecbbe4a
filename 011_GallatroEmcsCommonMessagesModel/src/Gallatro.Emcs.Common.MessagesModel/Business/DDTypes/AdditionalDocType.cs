/*
 * Maps one additional document to XML in the DDTYPES namespace, with its elements written in the
 * Order shown.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Dokument dodatkowy: rodzaj, numer i opis.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class AdditionalDocType
    {
        /// <summary>
        /// Both codes map to the XSD token type, and a null string writes no element.
        /// </summary>
        [XmlElement(Order=0, DataType="token")]
        public string DocumentType { get; set; }

        [XmlElement(Order=1, DataType="token")]
        public string ReferenceOfDocument { get; set; }

        /// <summary>
        /// Language-tagged free text; a null value omits the element.
        /// </summary>
        [XmlElement(Order=2)]
        public LSDDDComplementaryInformation350Type DocumentDescription { get; set; }
    }
}
