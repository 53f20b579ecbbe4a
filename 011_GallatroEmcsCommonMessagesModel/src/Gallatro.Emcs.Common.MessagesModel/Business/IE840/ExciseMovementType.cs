namespace Gallatro.Emcs.Common.MessagesModel.Business.IE840 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE840:V3.13")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public sealed class ExciseMovementType {
        
        private string administrativeReferenceCodeField;
        
        private string sequenceNumberField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="token")]
        public string AdministrativeReferenceCode {
            get {
                return this.administrativeReferenceCodeField;
            }
            set {
                this.administrativeReferenceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="token")]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
    }
}
