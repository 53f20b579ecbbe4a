using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD905
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DD905/2025/03/")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public sealed class AttributesType
    {
        [XmlElement(Order=0)]
        public AdministrativeReferenceType DocumentReference { get; set; }

        [XmlElement(Order=1)]
        public StatusType Status { get; set; }

        [XmlElement(Order=2)]
        public RequestedDDMessageType LastReceivedMessageType { get; set; }
    }
}
