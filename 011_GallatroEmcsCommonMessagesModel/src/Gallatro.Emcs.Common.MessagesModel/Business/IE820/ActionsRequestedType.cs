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
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE820:V2.02")]
    public sealed class ActionsRequestedType
    {
        private string acoActionCodeField;

        private LSDAcoActionComplementType acoActionComplementField;

        [XmlElement(DataType = "token", Order = 0)]
        public string AcoActionCode
        {
            get => acoActionCodeField;
            set => acoActionCodeField = value;
        }

        [XmlElement(Order = 1)]
        public LSDAcoActionComplementType AcoActionComplement
        {
            get => acoActionComplementField;
            set => acoActionComplementField = value;
        }
    }
}
