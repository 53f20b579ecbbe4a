using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType;
using Gallatro.Emcs.Common.MessagesModel.Business.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD839
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DD839/2025/03/")]
    [XmlRoot("DD839", Namespace="http://www.mf.gov.pl/schematy/EDD/DD839/2025/03/", IsNullable=false)]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public sealed class DD839Type : IDDMessage
    {
        [XmlElement(Order = 0)]
        public HeaderType Header { get; set; }
        
        [XmlElement(Order = 1)]
        public BodyType Body { get; set; }
    }
}
