namespace Gallatro.Emcs.Common.MessagesModel.Business.DD815B {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD815B/2025/03/")]
    public sealed partial class StorageGuaranteeType {
        
        private string guaranteeReferenceNumberField;
        
        private string guaranteeReferenceNumberAccessCodeField;
        
        private string consignorTINField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string GuaranteeReferenceNumber {
            get {
                return this.guaranteeReferenceNumberField;
            }
            set {
                this.guaranteeReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string GuaranteeReferenceNumberAccessCode {
            get {
                return this.guaranteeReferenceNumberAccessCodeField;
            }
            set {
                this.guaranteeReferenceNumberAccessCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string ConsignorTIN {
            get {
                return this.consignorTINField;
            }
            set {
                this.consignorTINField = value;
            }
        }
    }
}
