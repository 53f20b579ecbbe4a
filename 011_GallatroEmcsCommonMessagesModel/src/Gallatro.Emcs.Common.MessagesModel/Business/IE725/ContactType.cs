namespace Gallatro.Emcs.Common.MessagesModel.Business.IE725 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE725:V3.13")]
    public sealed class ContactType {
        
        private string submittingExciseOfficerField;
        
        private string telNumberField;
        
        private string faxNumberField;
        
        private string emailAddressField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string SubmittingExciseOfficer {
            get {
                return this.submittingExciseOfficerField;
            }
            set {
                this.submittingExciseOfficerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string TelNumber {
            get {
                return this.telNumberField;
            }
            set {
                this.telNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string FaxNumber {
            get {
                return this.faxNumberField;
            }
            set {
                this.faxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
    }
}
