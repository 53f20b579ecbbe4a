using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDMIPS
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDMIPS/2025/03/")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public sealed class BodyType
    {
        [XmlElement(Order=6)]
        public NotificationType Notification { get; set; }
    }
}
