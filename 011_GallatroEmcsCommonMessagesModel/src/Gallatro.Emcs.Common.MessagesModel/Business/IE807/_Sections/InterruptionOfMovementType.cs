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
    public sealed class InterruptionOfMovementType 
    {
        private AttributesType attributesField;
        private ReferenceControlReportType[] referenceControlReportField;
        private ReferenceEventReportType[] referenceEventReportField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributesType Attributes {
            get => this.attributesField;
            set => this.attributesField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("ReferenceControlReport", Order=1)]
        public ReferenceControlReportType[] ReferenceControlReport {
            get => this.referenceControlReportField;
            set => this.referenceControlReportField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("ReferenceEventReport", Order=2)]
        public ReferenceEventReportType[] ReferenceEventReport {
            get => this.referenceEventReportField;
            set => this.referenceEventReportField = value;
        }
    }
}
