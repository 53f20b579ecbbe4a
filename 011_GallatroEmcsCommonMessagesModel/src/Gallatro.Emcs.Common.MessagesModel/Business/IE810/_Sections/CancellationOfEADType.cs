using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE810
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE810:V3.13")]
    public sealed class CancellationOfEADType
    {
        private AttributesType attributesField;
        private ExciseMovementEadType exciseMovementEadField;
        private CancellationType cancellationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributesType Attributes {
            get => this.attributesField;
            set => this.attributesField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ExciseMovementEadType ExciseMovementEad {
            get => this.exciseMovementEadField;
            set => this.exciseMovementEadField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CancellationType Cancellation {
            get => this.cancellationField;
            set => this.cancellationField = value;
        }
    }
}
