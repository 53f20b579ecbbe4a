/*
 * Maps a trader identifier that appears as exactly one of three elements, ExciseNumber, PersonalId
 * or TaxNumber, using XmlSerializer's choice mechanism.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Identyfikator podmiotu: numer akcyzowy, identyfikator personalny albo NIP (wybór według ItemChoiceType).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class TraderidType
    {
        /// <summary>
        /// All three names share Order 0 because only one of them appears, and its text is always
        /// held in Item.
        /// </summary>
        [XmlElement("ExciseNumber", typeof(string), DataType="token", Order=0)]
        [XmlElement("PersonalId", typeof(string), DataType="token", Order=0)]
        [XmlElement("TaxNumber", typeof(string), DataType="token", Order=0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Chooses the element name that Item is written under and is set from that name on read,
        /// so change it together with Item.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }
}
