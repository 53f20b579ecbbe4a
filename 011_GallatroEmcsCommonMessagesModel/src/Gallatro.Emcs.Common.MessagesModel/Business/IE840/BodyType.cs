namespace Gallatro.Emcs.Common.MessagesModel.Business.IE840 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE840:V3.13")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public sealed class BodyType {
        
        private EventReportEnvelopeType eventReportEnvelopeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EventReportEnvelopeType EventReportEnvelope {
            get {
                return this.eventReportEnvelopeField;
            }
            set {
                this.eventReportEnvelopeField = value;
            }
        }
    }
}
