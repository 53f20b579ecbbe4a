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
    public sealed class NotificationType
    {
        [XmlElement(DataType="token", Order=0)]
        public string Title { get; set; }

        [XmlElement(DataType="token", Order=1)]
        public string NotificationContent { get; set; }
    }
}
