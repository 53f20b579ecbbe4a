using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE807
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE807:V3.13")]
    public sealed class BodyType 
    {
        private InterruptionOfMovementType interruptionOfMovementField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InterruptionOfMovementType InterruptionOfMovement {
            get => this.interruptionOfMovementField;
            set => this.interruptionOfMovementField = value;
        }
    }
}
