namespace Gallatro.Emcs.Common.MessagesModel.Business.IE724 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE724:V3.13")]
    public sealed class ReminderMessageForMovementVerificationRequestType {
        
        private FollowUpType followUpField;
        
        private ContactType contactField;
        
        private MessageReminderDetailsType messageReminderDetailsField;
        
        private RequestingAuthorityType requestingAuthorityField;
        
        private AddressedAuthorityType addressedAuthorityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FollowUpType FollowUp {
            get {
                return this.followUpField;
            }
            set {
                this.followUpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ContactType Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MessageReminderDetailsType MessageReminderDetails {
            get {
                return this.messageReminderDetailsField;
            }
            set {
                this.messageReminderDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RequestingAuthorityType RequestingAuthority {
            get {
                return this.requestingAuthorityField;
            }
            set {
                this.requestingAuthorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AddressedAuthorityType AddressedAuthority {
            get {
                return this.addressedAuthorityField;
            }
            set {
                this.addressedAuthorityField = value;
            }
        }
    }
}
