using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Odwołanie do aktualizowanego e-DD: numer ARC dokumentu dostawy i numer kolejny.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class UpdatedAdministrativeReferenceType
    {
        [XmlElement(Order=0, DataType="token")]
        public string DeliveryDocumentAdministrativeReferenceCode { get; set; }

        [XmlElement(Order=1, DataType="token")]
        public string SequenceNumber { get; set; }
    }
}
