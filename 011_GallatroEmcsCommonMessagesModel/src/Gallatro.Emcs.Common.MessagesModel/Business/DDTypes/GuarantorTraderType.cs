/*
 * Maps a guarantor as seven token elements in Order plus a language attribute.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Gwarant (jak PlTypes.GuarantorTraderType, w przestrzeni nazw DDTYPES).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class GuarantorTraderType
    {
        /// <summary>
        /// Each string that is null is omitted on write.
        /// </summary>
        [XmlElement(Order=0, DataType="token")]
        public string TraderExciseNumber { get; set; }

        [XmlElement(Order=1, DataType="token")]
        public string TraderName { get; set; }

        [XmlElement(Order=2, DataType="token")]
        public string StreetName { get; set; }

        [XmlElement(Order=3, DataType="token")]
        public string StreetNumber { get; set; }

        [XmlElement(Order=4, DataType="token")]
        public string City { get; set; }

        [XmlElement(Order=5, DataType="token")]
        public string Postcode { get; set; }

        [XmlElement(Order=6, DataType="token")]
        public string VatNumber { get; set; }

        /// <summary>
        /// The lower-case property name becomes the XML attribute name, language, and null writes
        /// no attribute.
        /// </summary>
        [XmlAttribute]
        public string language { get; set; }
    }
}
