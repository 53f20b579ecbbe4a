using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Xmldsig;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDPZ
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDPZ/2025/03/")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public sealed class ReceiptedMessageDigestInfoType
    {
        [XmlElement(Namespace="http://www.w3.org/2000/09/xmldsig#", Order=0)]
        public DigestMethodType DigestMethod { get; set; }

        [XmlElement(Namespace="http://www.w3.org/2000/09/xmldsig#", DataType="base64Binary", Order=1)]
        public byte[] DigestValue { get; set; }
    }
}
