namespace Gallatro.Emcs.Common.MessagesModel.Business.DD815B {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD815B/2025/03/")]
    public sealed partial class StorageGuaranteeAmountType {
        
        private string administrativeReferenceCodeField;
        
        private string sequenceNumberField;
        
        private decimal guaranteeAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string AdministrativeReferenceCode {
            get {
                return this.administrativeReferenceCodeField;
            }
            set {
                this.administrativeReferenceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal GuaranteeAmount {
            get {
                return this.guaranteeAmountField;
            }
            set {
                this.guaranteeAmountField = value;
            }
        }
    }
}
