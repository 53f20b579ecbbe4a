namespace Gallatro.Emcs.Common.MessagesModel.Business.IE722 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE722:V3.13")]
    public sealed class ContactType {
        
        private string submittingExciseOfficerField;
        
        private string telNumberField;
        
        private string faxNumberField;
        
        private string emailAddressField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string SubmittingExciseOfficer {
            get { return submittingExciseOfficerField; }
            set { submittingExciseOfficerField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string TelNumber {
            get { return telNumberField; }
            set { telNumberField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string FaxNumber {
            get { return faxNumberField; }
            set { faxNumberField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string EmailAddress {
            get { return emailAddressField; }
            set { emailAddressField = value; }
        }
    }
}
