/*
 * XML mapping of a short e-DD item: three token strings followed by a quantity.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Pozycja e-DD (wersja skrócona: wyrób, kod CN, ilość).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class BodyEDDType
    {
        [XmlElement(Order=0, DataType="token")]
        public string BodyRecordUniqueReference { get; set; }

        [XmlElement(Order=1, DataType="token")]
        public string ExciseProductCode { get; set; }

        [XmlElement(Order=2, DataType="token")]
        public string CnCode { get; set; }

        /// <summary>
        /// A decimal with no Specified flag is always written, so an item whose Quantity was never
        /// set writes 0.
        /// </summary>
        [XmlElement(Order=3)]
        public decimal Quantity { get; set; }
    }
}
