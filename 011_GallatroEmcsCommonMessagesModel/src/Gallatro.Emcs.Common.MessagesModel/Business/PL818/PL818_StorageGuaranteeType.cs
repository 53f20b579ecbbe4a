namespace Gallatro.Emcs.Common.MessagesModel.Business.PL818 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public sealed partial class StorageGuaranteeType {
        
        private string guaranteeReferenceNumberField;
        
        private string guaranteeReferenceNumberAccessCodeField;
        
        private string consigneeTINField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string GuaranteeReferenceNumber {
            get {
                return this.guaranteeReferenceNumberField;
            }
            set {
                this.guaranteeReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string GuaranteeReferenceNumberAccessCode {
            get {
                return this.guaranteeReferenceNumberAccessCodeField;
            }
            set {
                this.guaranteeReferenceNumberAccessCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string ConsigneeTIN {
            get {
                return this.consigneeTINField;
            }
            set {
                this.consigneeTINField = value;
            }
        }
    }
}
