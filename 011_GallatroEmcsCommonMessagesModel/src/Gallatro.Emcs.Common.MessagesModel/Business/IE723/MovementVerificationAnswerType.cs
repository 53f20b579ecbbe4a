namespace Gallatro.Emcs.Common.MessagesModel.Business.IE723 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE723:V3.13")]
    public sealed class MovementVerificationAnswerType {
        
        private FollowUpType followUpField;
        
        private ContactType contactField;
        
        private MessageDeadlineReportDetailsType messageDeadlineReportDetailsField;
        
        private RequestingAuthorityType requestingAuthorityField;
        
        private AddressedAuthorityType addressedAuthorityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FollowUpType FollowUp {
            get { return followUpField; }
            set { followUpField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ContactType Contact {
            get { return contactField; }
            set { contactField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MessageDeadlineReportDetailsType MessageDeadlineReportDetails {
            get { return messageDeadlineReportDetailsField; }
            set { messageDeadlineReportDetailsField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RequestingAuthorityType RequestingAuthority {
            get { return requestingAuthorityField; }
            set { requestingAuthorityField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AddressedAuthorityType AddressedAuthority {
            get { return addressedAuthorityField; }
            set { addressedAuthorityField = value; }
        }
    }
}
