using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using Gallatro.Emcs.Common.MessagesModel.Business.Xmldsig;

namespace Gallatro.Emcs.Common.MessagesModel.Business.TraderToEDD
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/TraderToEDD/2025/03/")]
    [XmlRoot("TraderToEDD", Namespace="http://www.mf.gov.pl/schematy/EDD/TraderToEDD/2025/03/", IsNullable=false)]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public sealed class TraderToEDDType : IEMCSEnvelope
    {
        [XmlElement(Order = 0)]
        public MessageType Message { get; set; }

        [XmlElement(Namespace="http://www.w3.org/2000/09/xmldsig#", Order=1)]
        public SignatureType Signature { get; set; }

        public MessageSystemType SystemType
        {
            get { return MessageSystemType.eDD; }
        }

        object IEMCSEnvelope.Message {
            get { return Message.Item;}
        }
    }
}
