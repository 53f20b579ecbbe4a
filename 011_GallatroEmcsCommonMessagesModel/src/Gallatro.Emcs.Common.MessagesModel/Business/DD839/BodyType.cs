using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD839
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DD839/2025/03/")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public sealed class BodyType
    {
        [XmlElement(Order=0)]
        public RefusalByCustomsType RefusalByCustoms { get; set; }
    }
}
