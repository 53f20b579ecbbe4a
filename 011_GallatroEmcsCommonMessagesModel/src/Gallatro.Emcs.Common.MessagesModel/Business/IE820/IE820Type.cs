using Gallatro.Emcs.Common.MessagesModel.Business.TMS.V202;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE820
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE820:V2.02")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [XmlRoot("IE820", Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE820:V2.02", IsNullable = false)]
    public sealed class IE820Type
    {
        private HeaderType headerField;

        private BodyType bodyField;

        [XmlElement(Order = 0)]
        public HeaderType Header
        {
            get => headerField;
            set => headerField = value;
        }

        [XmlElement(Order = 1)]
        public BodyType Body
        {
            get => bodyField;
            set => bodyField = value;
        }
    }
}
