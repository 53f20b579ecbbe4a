using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType;
using Gallatro.Emcs.Common.MessagesModel.Business.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDPZ
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDPZ/2025/03/")]
    [XmlRoot("DDPZ", Namespace="http://www.mf.gov.pl/schematy/EDD/DDPZ/2025/03/", IsNullable=false)]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public sealed class DDPZType : IDDMessage
    {
        [XmlElement(Order = 0)]
        public HeaderType Header { get; set; }
        
        [XmlElement(Order = 1)]
        public BodyType Body { get; set; }
    }
}
